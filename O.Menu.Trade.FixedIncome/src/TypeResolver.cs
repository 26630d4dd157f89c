/*
 * Declares, in the global namespace, a class with one static string-to-int dictionary.
 */
using System.Collections.Generic;

class TypeResolver{
    internal static Dictionary<string, int> TypeIndexes;
}
