// The forms and controls use the data library's types without importing its namespace.
global using SWCharGenLib;
