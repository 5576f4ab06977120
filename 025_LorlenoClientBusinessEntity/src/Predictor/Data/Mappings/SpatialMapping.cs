/*
 * Maps a Lorleno column to a spatial column of a Data object's external source. Column names are
 * checked against the parent Data's ExternalColumnNames, and values pass through unscaled.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Xpo;
using FundingSource = Lorleno.Client.BusinessEntity.Predictor.Core.FundingSource;
using Data = Lorleno.Client.BusinessEntity.Predictor.Core.Data;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
    [MapInheritance( MapInheritanceType.ParentTable )]
    [HasSelfValidation]
    internal class SpatialMapping : Mapping
    {
        [Persistent( "Parent" )]
        [Association]
        private Core.Data parent;

        public SpatialMapping( UnitOfWork session, string lorlenoColumnName, IData parent )
            : base( session, lorlenoColumnName, MappingType.Spatial )
        {
            // The parent supplies the column names that ExternalDataContains checks, so it is
            // required here.
            if( parent == null )
            {
                throw new ArgumentNullException( "parent" );
            }

            this.SetPropertyValue( "parent", ref this.parent, ( Core.Data )parent );
        }

        /// <summary>
        /// Session-only constructor; it is protected and leaves parent unset.
        /// </summary>
        protected SpatialMapping( UnitOfWork session )
            : base( session )
        {
        }

        [PersistentAlias( "parent" )]
        public IData Parent
        {
            get { return parent; }
        }

        // 以下 Mpping のメソッドを override

        protected override bool ExternalDataContains( string columnName )
        {
            // Exact match through Contains on the parent's external column-name list.
            if( this.Parent.ExternalColumnNames.Contains( columnName ) )
            {
                return true;
            }

            return false;
        }

        protected override string ScaleData( string data, out bool isInScalingRange )
        {
            // Spatial values are never scaled: the input comes back unchanged and is always
            // reported in range, so "12.5" returns "12.5".
            isInScalingRange = true;
            return data;
        }
    }
}
