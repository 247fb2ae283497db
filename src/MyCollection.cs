#region using statements

using System;
using System.IO.Compression;
using System.Reflection;

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.CodeDom.Compiler;
using Ionic.Zip;

#endregion using statements

namespace SWCharGen
    {
    /// <summary>
    /// Holder class pairing a main data list with its custom data list under a display name.
    /// </summary>
    class MyCollection
        {
        public IEnumerable<DataItem> mainList;
        public IEnumerable<DataItem> custList;

        /// <summary>
        /// ToString returns this, so it is what the dropBox displays.
        /// </summary>
        public String Name = "";

        /// <summary>
        /// Constructor for the collection, storing both lists
        /// and the name used by ToString for properly displaying
        /// the collection's name in the dropBox
        /// </summary>
        /// <param name="mainList">The main data list</param>
        /// <param name="custList">The custom data list</param>
        /// <param name="name">The collection's name</param>
        public MyCollection( IEnumerable<DataItem> mainList, IEnumerable<DataItem> custList, String name )
            {
            this.custList = custList;
            this.mainList = mainList;
            Name = name;
            }

        /// <summary>
        /// Override this so it will actually display the Name
        /// in the dropBox, instead of specifing the full name
        /// of this type
        /// </summary>
        /// <returns>The collection's name</returns>
        public override String ToString()
            {
            return Name;
            }

        public void SaveMain()
            {
            MethodInfo theMethod;

            // The list is held only as IEnumerable<DataItem>, so Save is looked up by name on the
            // runtime type. GetMethod returns null when no public Save exists and throws
            // AmbiguousMatchException when Save is overloaded.
            theMethod = mainList.GetType().GetMethod( "Save" );

            // Any exception thrown inside Save reaches the caller wrapped in a
            // TargetInvocationException.
            theMethod.Invoke(mainList, null);

            }


        /// <summary>
        /// Same lookup rules as SaveMain, applied to the custom list.
        /// </summary>
        public void SaveCust()
            {
            MethodInfo theMethod;

            theMethod = custList.GetType().GetMethod( "Save" );

            theMethod.Invoke(custList, null);

            }
        public void AddMain(DataItem item)
            {
            MethodInfo theMethod;

            // Add is found by name alone, so the runtime list type needs exactly one public Add. A
            // DataItem that doesn't match its parameter type makes Invoke throw an
            // ArgumentException.
            theMethod = mainList.GetType().GetMethod("Add");

            theMethod.Invoke(mainList, new object[] { item });

            }

        public void AddCust(DataItem item)
            {
            MethodInfo theMethod;

            theMethod = custList.GetType().GetMethod("Add");

            theMethod.Invoke(custList, new object[] { item });

            }



        public void RemoveMain(DataItem item)
            {
            MethodInfo theMethod;

            theMethod = mainList.GetType().GetMethod("Remove");

            // Whatever Remove returns is discarded, so the caller cannot tell whether the item was
            // present.
            theMethod.Invoke(mainList, new object[] { item });

            }

        public void RemoveCust(DataItem item)
            {
            MethodInfo theMethod;

            theMethod = custList.GetType().GetMethod("Remove");

            theMethod.Invoke(custList, new object[] { item });

            }
        }
    }
