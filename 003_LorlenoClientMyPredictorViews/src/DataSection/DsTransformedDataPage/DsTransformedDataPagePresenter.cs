/*
 * Presents the transformed-data page: it reloads the view when preferences change and builds the
 * banded grid columns for a data set made by DsTransformedDataPageModel. Each data column goes to
 * a band chosen from the MappingType in its DataMappingTypeProperty extended property. Columns
 * without that property, such as the generated OCI columns, land in the Service Index band.
 * Parameter columns get their group and unit appended to the caption, read from the model's Root
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects;

using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Extension;

using Cysalix.Common.Util;

using DevExpress.XtraGrid.Views.BandedGrid;

using Microsoft.Practices.CompositeUI.EventBroker;

using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage
{
    public class DsTransformedDataPagePresenter : BaseSectionPresenter<IDsTransformedDataPage>
    {
        private const string DATA_MAPPING_TYPE_PROPERTY = "DataMappingTypeProperty";

        /// <summary>
        /// Casts SectionData, so the section must have been given a DsTransformedDataPageModel.
        /// </summary>
        public DataObjects.DsTransformedDataPageModel DataStore
        {
            get { return (DataObjects.DsTransformedDataPageModel)SectionData; }
        }

        [EventSubscription(EventTopicNames.PREFERENCE_CHANGED)]
        public void OnPreferenceChanged(object sender, EventArgs e)
        {
            // A preference change never reloads the data of a section opened from another
            // instance.
            if (View.SectionState.IsContain(SectionState.FromAnotherInstance)) return;

            View.ReloadTransformedData();
        }

        /// <summary>
        /// Clears and rebuilds all bands and columns on each call; with no data the grid is left
        /// with empty bands only.
        /// </summary>
        public void CreateColumns(BandedGridView grid, ChartFilterSimple filter, DataSet ds)
        {
            grid.Columns.Clear();
            grid.Bands.Clear();

            // Bands are appended in this order, so they appear as Asset, Spatial, Treatment,
            // Service, Type, Parameter, then Service Index.
            Dictionary<MappingType, GridBand> bandMapping = new Dictionary<MappingType, GridBand>();
            bandMapping.Add(MappingType.Asset, grid.Bands.AddBand(MappingType.Asset.GetDisplayName()));
            bandMapping.Add(MappingType.Spatial, grid.Bands.AddBand(EnumHelper.GetDescription(MappingType.Spatial)));
            bandMapping.Add(MappingType.Treatment, grid.Bands.AddBand(MappingType.Treatment.GetDisplayName()));
            bandMapping.Add(MappingType.Service, grid.Bands.AddBand(MappingType.Service.GetDisplayName()));
            bandMapping.Add(MappingType.Type, grid.Bands.AddBand(MappingType.Type.GetDisplayName()));
            bandMapping.Add(MappingType.Parameter, grid.Bands.AddBand(MappingType.Parameter.GetDisplayName()));
            GridBand ociBand = grid.Bands.AddBand("Service Index");
            // The kinds the data's own columns are stored under show in the bands they belong to.
            foreach (MappingType kind in new[] { MappingType.RequiredMapping, MappingType.OptionalMapping, MappingType.ExtraMapping, MappingType.RequiredOptionalMapping })
                bandMapping.Add(kind, bandMapping[MappingType.Asset]);
            bandMapping.Add(MappingType.LifeCycleVariation, bandMapping[MappingType.Treatment]);

            bandMapping[MappingType.Service].ImageIndex = 0;
            bandMapping[MappingType.Type].ImageIndex = 0;
            ociBand.ImageIndex = 0;

            if (ds == null || ds.Tables.Count <= 0) return;
            foreach (DataColumn column in ds.Tables[0].Columns)
            {
                BandedGridColumn col = new BandedGridColumn();

                //Append unit for parameter
                if (column.ExtendedProperties.ContainsKey(DATA_MAPPING_TYPE_PROPERTY) &&
                    (MappingType)column.ExtendedProperties[DATA_MAPPING_TYPE_PROPERTY] == MappingType.Parameter)
                {
                    // A column named by a parameter Oid whose group is Road and unit m gets a
                    // caption such as Width (Road, m); with no matching Oid the caption is
                    // unchanged.
                    col.Caption = column.Caption + GetParameterDescription(column.ColumnName);
                }
                else
                {
                    col.Caption = column.Caption;
                }
                //\Append unit for parameter

                col.FieldName = column.ColumnName;
                col.Visible = true;
                if (col.Caption == "Unique Asset ID")
                {
                    // Custom sort mode makes the grid raise its CustomColumnSort event for these
                    // columns, so their order comes from that handler rather than from plain cell
                    // comparison.
                    col.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                }
                else if(col.Caption == "Degradation Ranking")
                {
                    col.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                }

                grid.Columns.Add(col);
                //Fill columns into Band
                if (column.ExtendedProperties.ContainsKey(DATA_MAPPING_TYPE_PROPERTY))
                {
                    // Any mapping type with no entry in bandMapping makes the band lookup below
                    // throw KeyNotFoundException.
                    MappingType type = (MappingType)column.ExtendedProperties[DATA_MAPPING_TYPE_PROPERTY];
                    // OCI-mapped columns go into the Spatial band.
                    if (type == MappingType.OCI) { bandMapping[MappingType.Spatial].Columns.Add(col); }
                    else { bandMapping[type].Columns.Add(col); }
                }
                else
                {
                    ociBand.Columns.Add(col);
                }
            }
        }

        /// <summary>
        /// Compares the column name with each parameter's Oid text, so a unit appears only for
        /// columns named by their Oid; returns an empty string when none matches.
        /// </summary>
        private string GetParameterDescription(string Oid)
        {
            foreach (IParameterData p in DataStore.Root.ParameterSettings)
            {
                if (p.Identity.Oid.ToString() == Oid)
                {
                    return " (" +
                           p.Identity.Group + ", " +
                           p.Identity.Unit + ")";
                }
            }

            return "";
        }

      }
}
