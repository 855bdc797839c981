/*
 * Declares the metadata that marks a driver class: its key, name, description and data filter. The
 * FODDDescription constructor reads each of these values from this attribute.
 */
using System;
using Microsoft.Win32;
using MapShots.COM.FODM;

namespace TaskController
{
    public class FODMDescriptionAttribute : Attribute
    {
        public FODMDescriptionAttribute(string key, string name, string description, FODM_DataFilters dataFilter)
        {
            Key = key;
            Name = name;
            Description = description;
            DataFilter = dataFilter;
        }

        public string Key { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public FODM_DataFilters DataFilter { get; set; }
    }
}
