/*
 * Stores one feature layer of a feature service as an XPO persistent object. It holds the layer's
 * id, name, description, geometry type and bounding extent, two spatial reference ids, a layer
 * type and a publish flag. Each layer belongs to one EsriFeatureService through an association
 * whose foreign key is persisted in the "Parent" column. Only Name and Description go through
 * SetPropertyValue; the other properties are plain auto-properties and raise no change
 * notification when set.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.EsriIntegration
{
    #region

    using System.Linq;

    using Lorleno.Client.BusinessEntity.Base;
    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;

    using DevExpress.Xpo;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    #endregion

    [HasSelfValidation]
    public class EsriFeatureLayer : LorlenoPersistentObject, IEsriFeatureLayer
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EsriFeatureLayer" /> class.
        /// </summary>
        /// <param name="unitOfWork">
        /// </param>
        public EsriFeatureLayer(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EsriFeatureLayer"/> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        /// <param name="parent">The parent.</param>
        public EsriFeatureLayer(UnitOfWork unitOfWork, IEsriFeatureService parent)
            : base(unitOfWork)
        {
            // The cast accepts null but throws InvalidCastException for any IEsriFeatureService
            // that is not an EsriFeatureService.
            this.parent = (EsriFeatureService)parent;
        }

        #endregion

        #region Properties

        public int LayerId { get; set; }

        private string _name;

        /// <summary>
        /// Unlimited size maps the column to an unbounded text type instead of the default string
        /// length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this.SetPropertyValue("Name", ref this._name, value);
            }
        }

        private string _description;

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get
            {
                return this._description;
            }

            set
            {
                this.SetPropertyValue("Description", ref this._description, value);
            }
        }

        public bool IsPublishLayer { get; set; }

        public string GeometryType { get; set; }

        public double ExtentXmin { get; set; }

        public double ExtentYmin { get; set; }

        public double ExtentXmax { get; set; }

        public double ExtentYmax { get; set; }

        public int WkId { get; set; }

        public int LatestWkId { get; set; }

        public int LayerType { get; set; }

        /// <summary>
        /// XPO looks the collection up by this member name, so renaming the property without
        /// changing the string breaks the lookup.
        /// </summary>
        private XPCollection<EsriPublishConfig> esriPublishConfigs
        {
            get
            {
                return this.GetCollection<EsriPublishConfig>("esriPublishConfigs");
            }
        }

        public IEsriPublishConfig EsriPublishConfig
        {
            get
            {
                // Yields the first configuration whose EsriLayer is this same object by reference,
                // or null when no configuration points back at this layer.
                return this.esriPublishConfigs.FirstOrDefault(c => (EsriFeatureLayer)c.EsriLayer == this);
            }
        }

        #endregion

        /// <summary>
        /// Persisted in the "Parent" column; this is the many side of the association with
        /// EsriFeatureService.
        /// </summary>
        [Persistent("Parent")]
        [Association]
        private EsriFeatureService parent;

        /// <summary>
        /// The alias lets criteria and sorting written against Parent resolve to the persisted
        /// parent field.
        /// </summary>
        [PersistentAlias("parent")]
        public IEsriFeatureService Parent
        {
            get
            {
                return (EsriFeatureService)this.parent;
            }

            set
            {
                this.parent = (EsriFeatureService)value;
            }
        }

        #region IBusinessEntity
        /// <summary>
        /// Explicit implementation that forwards to the IsDeleted flag of the XPO base object.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
        #endregion
    }
}
