/*
 * Scans every type of this assembly for a FODMDescription attribute, wraps each match in a
 * FODDDescription and prints its key, name, description, data filter, ProgID and driver or
 * publisher flags, one line per class.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using MapShots.COM.FODM;
using TaskController;

namespace Example
{
    [ProgId("Example.Driver")]
    [FODMDescription("DRIVER", "Sample driver", "Reads task files", (FODM_DataFilters)1)]
    public class SampleDriver : IfoFODD
    {
    }

    /// <summary>
    /// Carries no ProgId attribute, so its printed ProgID takes the fallback the tests expect: the
    /// full type name.
    /// </summary>
    [FODMDescription("PUBLISHER", "Sample publisher", "Writes task files", (FODM_DataFilters)2)]
    public class SamplePublisher : IfoPublisher
    {
    }

    /// <summary>
    /// Plays the host's part: lists each plug-in class of this assembly through FODDDescription.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            foreach (Type type in typeof(Program).Assembly.GetTypes())
            {
                FODMDescriptionAttribute fodmAttr = type.GetCustomAttribute<FODMDescriptionAttribute>();
                // GetCustomAttribute yields null when the attribute is absent, so Program and
                // other unmarked types are skipped.
                if (fodmAttr != null)
                {
                    FODDDescription description = new FODDDescription(type, fodmAttr);
                    Console.WriteLine("Key {0}, Name {1}, Description {2}, DataFilter {3}, ProgID {4}, IsFODD {5}, IsPublisher {6}",
                        description.Key, description.Name, description.Description, description.DataFilter,
                        description.ProgID, description.IsFODD, description.IsPublisher);
                }
            }
        }
    }
}
