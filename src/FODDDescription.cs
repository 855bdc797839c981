/*
 * Describes a driver class to COM callers. The constructor takes a class Type and the
 * FODMDescriptionAttribute placed on it. It copies the key, name, description and data filter from
 * the attribute. It then uses Helper to work out the ProgID and whether the type implements the
 * IfoFODD and IfoPublisher interfaces. The class is registered for late-bound automation through
 * AutoDispatch.
 */
using System;
using MapShots.COM.FODM;
using MapShots.COM.UOM;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace TaskController
{
    [ComVisible(true)]
    [ProgId("TaskController.Description")]
    [Guid("C26E15D3-F0D0-4172-8618-4C675A4F4195")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class FODDDescription : IfoFODDDescription2, IfoFODDDescription
    {
        /// <summary>
        /// Driver Description Constructor
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fodmAttr"></param>
        public FODDDescription(Type type, FODMDescriptionAttribute fodmAttr)
        {
            Type = type;
            Key = fodmAttr.Key;
            Name = fodmAttr.Name;
            DataFilter = fodmAttr.DataFilter;
            Description = fodmAttr.Description;
            ProgID = Helper.GetProgID(type);
            // These flags come from Helper.HasInterface checks against the type. They are stored
            // in object-typed properties, so COM clients receive them as variants.
            IsFODD = Helper.HasInterface<IfoFODD>(type);
            IsPublisher = Helper.HasInterface<IfoPublisher>(type);
        }

        public Type Type { get; set; }
        public FODM_DataFilters DataFilter { get; set; }
        public string Description { get; set; }
        public object IsFODD { get; set; }
        public object IsPublisher { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string ProgID { get; set; }
    }
}
