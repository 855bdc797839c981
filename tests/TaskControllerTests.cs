/*
 * Checks the task-controller types against test doubles: FODDDescription must combine a class's
 * FODMDescription values with its ProgID and implemented interfaces, TDetailDomain must tag and
 * number a domain by its type, and TDomainList must look entries up by key and by number.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using MapShots.COM.FODM;
using MapShots.COM.UOM;
using Xunit;

namespace TaskController.Tests
{
    [ProgId("Test.Driver")]
    [FODMDescription("DRV", "Driver", "Reads tasks", (FODM_DataFilters)1)]
    public class TestDriver : IfoFODD
    {
    }

    /// <summary>
    /// Lacks a ProgId attribute, so the ProgID expected below is the full type name.
    /// </summary>
    [FODMDescription("PUB", "Publisher", "Writes tasks", (FODM_DataFilters)2)]
    public class TestPublisher : IfoPublisher
    {
    }

    public class Area : ImpsUOMValue
    {
    }

    public class Domain : IfoDomain
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public FODM_DomainTypes DomainType { get; set; }
        public ImpsUOMValue MeasuredArea { get; set; }
    }

    public class TaskControllerTests
    {
        /// <summary>
        /// Passes on whatever GetCustomAttribute returns, which is null for an unmarked class; both
        /// test classes carry the attribute.
        /// </summary>
        private static FODDDescription Describe(Type type)
        {
            return new FODDDescription(type, type.GetCustomAttribute<FODMDescriptionAttribute>());
        }

        [Fact]
        public void DescriptionTakesAttributeProgIdAndInterfaces()
        {
            FODDDescription driver = Describe(typeof(TestDriver));
            Assert.Equal(("DRV", "Driver", "Reads tasks", (FODM_DataFilters)1), (driver.Key, driver.Name, driver.Description, driver.DataFilter));
            Assert.Equal("Test.Driver", driver.ProgID);
            Assert.Equal((object)true, driver.IsFODD);
            Assert.Equal((object)false, driver.IsPublisher);

            FODDDescription publisher = Describe(typeof(TestPublisher));
            Assert.Equal(typeof(TestPublisher).FullName, publisher.ProgID);
            Assert.Equal((object)false, publisher.IsFODD);
            Assert.Equal((object)true, publisher.IsPublisher);
        }

        [Theory]
        [InlineData(FODM_DomainTypes.FODDT_Client, "CTR")]
        [InlineData(FODM_DomainTypes.FODDT_Farm, "FRM")]
        [InlineData(FODM_DomainTypes.FODDT_Field, "PFD")]
        [InlineData(FODM_DomainTypes.FODDT_CropZone, "CTP")]
        public void DetailDomainNumbersEachDomainType(FODM_DomainTypes type, string tag)
        {
            Area area = new Area();
            // For the farm case, number 3 gives tag FRM and reference FRM3: the tag followed by
            // the number.
            TDetailDomain detail = new TDetailDomain(3, new Domain { Name = "North", Key = "K3", DomainType = type, MeasuredArea = area });
            Assert.Equal(tag, detail.m_Tag);
            Assert.Equal(tag + "3", detail.m_IDRef);
            Assert.Equal(("North", "K3"), (detail.m_Name, detail.m_Key));
            Assert.Same(area, detail.m_MeasuredArea);
            // The constructor sets no parent, so the parent ID is expected to hold the BLANKLONG
            // value.
            Assert.Equal(TDetailDomain.BLANKLONG, detail.m_ParentID);
        }

        [Fact]
        public void DomainListFindsByKeyAndID()
        {
            TDomainList list = new TDomainList();
            list.Add(new TDetailDomain(1, new Domain { Key = "A", DomainType = FODM_DomainTypes.FODDT_Farm }));
            list.Add(new TDetailDomain(2, new Domain { Key = "B", DomainType = FODM_DomainTypes.FODDT_Farm }));
            Assert.Same(list[1], list.FindKey("B"));
            Assert.Same(list[0], list.FindID(1));
            Assert.Null(list.FindKey("C"));
            Assert.Null(list.FindID(3));
            // A detail with the same number counts as equal even though its key is null and its
            // type is the default client, so key and domain type are expected not to affect
            // equality.
            Assert.True(list[0].Equals(new TDetailDomain(1, new Domain())));
            Assert.False(list[0].Equals(list[1]));
        }
    }
}
