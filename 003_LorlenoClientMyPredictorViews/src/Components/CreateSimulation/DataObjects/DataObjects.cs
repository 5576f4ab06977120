/*
 * Record types that present template items for selection. The two service records share a base
 * that measures label widths in pixels with the tooltip font. ServiceIndexRecord lists one item
 * per service record of a component, and ServiceCriteriaRecord holds a single item for one service
 * identity. ServiceItemRecord is a fixed name and weight pair, and ModelRecord reads its values
 * from the wrapped model on each access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common.Component;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects
{
    public abstract class ServiceBaseRecord : IServiceRecord
    {
        public abstract IEnumerable<IServiceItemRecord> ServiceRecords { get; }

        public Guid Oid { get; set; }
        public string Name { get; set; }
    
        public int NameWidth { get; set; }
        /// <summary>
        /// Measured again on every read; the fixed text "100" puts this at the 100-pixel minimum or
        /// just above it.
        /// </summary>
        public int WeightWidth { get { return CalculateStringWidth("100"); } }

        /// <summary>
        /// Returns the label's width in UtilView.LabelTooltipFont, truncated plus one, but never
        /// below 100. For example, 87.3 gives 100 and 143.6 gives 144.
        /// </summary>
        protected int CalculateStringWidth(string longestLabel)
        {
            int defaultWidth = 100;
            // The 1x1 bitmap only supplies a Graphics context for measuring; nothing is drawn on
            // it.
            Graphics graphic = Graphics.FromImage(new Bitmap(1, 1));
            SizeF v = graphic.MeasureString(longestLabel, UtilView.LabelTooltipFont);
            if (v.Width < defaultWidth) return defaultWidth;

            return (int)v.Width + 1;
        }
    }

    public class ServiceIndexRecord: ServiceBaseRecord 
    {
        private readonly IList<IServiceItemRecord> _serviceRecords;
        /// <summary>
        /// Stays empty when there are no service records or every name is empty, and NameWidth is
        /// then measured from an empty label.
        /// </summary>
        private string _longestLabel = String.Empty;
        public ServiceIndexRecord(IOciComponent serviceIndex)
        {
            Oid = serviceIndex.Oid;
            Name = serviceIndex.ShortDescription + " (Service Index)";
            _serviceRecords = new List<IServiceItemRecord>();
            foreach (var oci in serviceIndex.OciServiceRecords)
            {
                var serviceItemRecord = new ServiceItemRecord(oci.Identity.ShortDescription, oci.Weight);
                // Longest is judged by character count, not measured width. Because the comparison
                // is strict, the first of equally long names is kept.
                if (serviceItemRecord.Name.Length > _longestLabel.Length) _longestLabel = serviceItemRecord.Name;
                _serviceRecords.Add(serviceItemRecord);
            }
            NameWidth = CalculateStringWidth(_longestLabel);
        }

        public override IEnumerable<IServiceItemRecord> ServiceRecords
        {
            get { return _serviceRecords; }
        }
    }

    public class ServiceCriteriaRecord : ServiceBaseRecord
    {
        private readonly IList<IServiceItemRecord> _serviceRecords;
        
        public ServiceCriteriaRecord(IServiceIdentity serviceCriteria)
        {
            Oid = serviceCriteria.Oid;
            Name = serviceCriteria.ShortDescription;
            _serviceRecords = new List<IServiceItemRecord>();
            // A criteria record always holds exactly one item, named after the identity and
            // carrying its weight.
            _serviceRecords.Add(new ServiceItemRecord(Name, serviceCriteria.Weight));
            NameWidth = CalculateStringWidth(Name);
        }

        public override IEnumerable<IServiceItemRecord> ServiceRecords
        {
            get { return _serviceRecords; }
        }
    }

    public class ServiceItemRecord : IServiceItemRecord
    {
        string _name;
        int _weight;

        public ServiceItemRecord(string name, int weight)
        {
            _name = name;
            _weight = weight;
        }

        public string Name { get { return _name; } }
        public int Weight { get { return _weight; } }
    }

    /// <summary>
    /// Oid, Name and Description read through to the wrapped model on each access, so changes to
    /// the model show here. ToString returns the short description wherever the record is turned
    /// into text.
    /// </summary>
    public class ModelRecord : IModelRecord
    {
        private readonly IModel _model;

        public ModelRecord(IModel model)
        {
            _model = model;
        }

        public Guid Oid
        {
            get { return _model.Oid; }
        }

        public string Name
        {
            get { return _model.ShortDescription; }
        }

        public string Description
        {
            get { return _model.LongDescription; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

}
