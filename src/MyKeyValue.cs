/*
 * Pairs a key with a display value; ToString returns the value, or an empty string if it is null,
 * so list controls show the value.
 */
namespace SWCharGen
{
    public class MyKeyValue
    {
        public string Key = "";
        public string Value = "";

        public MyKeyValue(string Key, string Value)
        {
            this.Key = Key;
            this.Value = Value;
        }

        public override string ToString()
        {
            if (Value == null)
                return ("");

            return (Value);
        }
    }
}
