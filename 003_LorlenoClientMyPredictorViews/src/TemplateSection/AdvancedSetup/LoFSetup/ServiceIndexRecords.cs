/*
 * Keeps a bindable list of service index entries, one per OCI component, matched by Oid rather
 * than by reference. The add, remove and update helpers make these changes without creating
 * duplicates. Each entry copies the component's ShortDescription when it is created, and
 * UpdateItem refreshes that copy later.
 */
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Report;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup
{
    public class ServiceIndexRecords : BindingList<ServiceIndexItem>
    {
        /// <summary>
        /// Matches by Oid through ServiceIndexItem.Contain, so a different object with the same Oid
        /// counts as present.
        /// </summary>
        public bool ContainItem(IOciComponent component)
        {
            return Items.Any(c => c.Contain(component));
        }

        /// <summary>
        /// Adds nothing if an entry with this Oid already exists.
        /// </summary>
        public void AddItem(IOciComponent component)
        {
            if (Items.FirstOrDefault(r => r.OciComponent.Oid == component.Oid) == null)
            {
                Add(new ServiceIndexItem(component));
            }
        }

        /// <summary>
        /// A component with no entry is ignored.
        /// </summary>
        public void RemoveItem(IOciComponent component)
        {
            var curItemRecord = Items.FirstOrDefault(r => r.OciComponent.Oid == component.Oid);
            if (curItemRecord != null)
            {
                Remove(curItemRecord);
            }
        }

        /// <summary>
        /// Adds a new entry for an unknown component. Otherwise it refreshes the display name from
        /// the component's current ShortDescription.
        /// </summary>
        public void UpdateItem(IOciComponent component)
        {
            var curItemRecord = Items.FirstOrDefault(r => r.OciComponent.Oid == component.Oid);
            if (curItemRecord == null)
            {
                Add(new ServiceIndexItem(component));
                return;
            }
            curItemRecord.DisplayName = component.ShortDescription;
        }

        /// <summary>
        /// Finds the entry by display name, not by Oid. Returns null if no entry is named "OSI".
        /// </summary>
        public ServiceIndexItem DefaultOSIRecord()
        {
            return Items.FirstOrDefault(r => r.DisplayName == "OSI");
        }
    }

    public class ServiceIndexItem
    {
        public ServiceIndexItem(IOciComponent component)
        {
            // A copy taken here; later renames of the component show up only through UpdateItem.
            DisplayName = component.ShortDescription;
            OciComponent = component;
        }

        public bool Contain(IOciComponent component)
        {
            return OciComponent.Oid == component.Oid;
        }

        public string DisplayName { get; set; }

        public string SiDisplayName
        {
            get { return Constants.SiDisplayName(DisplayName); }
        }

        public IOciComponent OciComponent { get; set; }
    }
}
