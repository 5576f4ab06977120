/*
 * Flattens a full-year analysis model into export rows, one per asset and analysis year, using a
 * column layout fixed at construction. The constructor records the simulation settings and calls
 * setColumns. setColumns lays out the columns and fills the Oid lists in the same order in which
 * the values are later written. FillData hides the columns that were not requested, builds each
 * asset's year-independent values once, and appends the year-dependent values for each year. It
 * then drops the hidden positions before storing the row, reports progress to the supplied
 * tracker, and logs timing and memory figures at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common;
using Lorleno.Common.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
  public class ExportData: IDisposable
  {
    /// <summary>
    /// Zero unless capWorkExport is set, in which case it is 1. It is the first year FillData
    /// emits, and it shortens the analysis period count by one.
    /// </summary>
    private int _startYear;
    private bool _isInternal;
    private const int XlsxMaxRow = 1048576;
    private const int DataTableMaxRow = 16777216;
    private bool _capWorkExport;
    private bool _powerBiExport;
    /// <summary>
    /// These lists are filled in setColumns in column order and fix the order in which FillData
    /// writes values, so each list must stay in step with its columns.
    /// </summary>
    private readonly List<string> _extraMapSortedList;
    private readonly List<string> _serviceSortedList;
    private readonly List<string> _osiSortedList;
    private readonly List<string> _parameterMapSortedList;
    private readonly List<string> _treatmentFilterSortedList;
    private readonly ISimulation _simulation;
    private readonly RiskHelper _riskHelper;
    private FullYearAnalysisModel _fullYearModel;
    public string DataSetName { get; private set; }
    public int SimYears { get; private set; }
    public ExportColumns Columns { get; private set; }

    /// <summary>
    /// The lists are presized from the template counts. setColumns must run last because it reads
    /// _riskHelper, _isInternal, _powerBiExport and _simulation, which are set above.
    /// </summary>
    public ExportData(ISimulation sim, FullYearAnalysisModel fullYearModel, bool capWorkExport = false, bool powerBiExport = false)
    {
      _extraMapSortedList = new List<string>(sim.Data.ExtraMappings.Count());
      _serviceSortedList = new List<string>(sim.Template.ServiceIdentities.Count());
      _osiSortedList = new List<string>(sim.Template.OciComponents.Count());
      _parameterMapSortedList = new List<string>(sim.Template.ParameterIdentities.Count());
      _treatmentFilterSortedList = new List<string>(sim.Template.TypeIdentities.Count());
      Columns = new ExportColumns();

      SimYears = sim.Strategy.NumAnalysisYears;
      DataSetName = sim.ShortDescription;
      _riskHelper = new RiskHelper(sim);
      _fullYearModel = fullYearModel;
      _isInternal = fullYearModel.IsInternal;
      _capWorkExport = capWorkExport;
        _powerBiExport = powerBiExport;
      _simulation = sim;
      if (capWorkExport)
      {
        _startYear = 1;
      }
      setColumns();
    }

    /// <summary>
    /// Columns flagged true are static: their values are computed once per asset and reused for
    /// every year, and Year sits in that block although FillData sets it per year. Parameter,
    /// service and type columns are sorted by Hierarchy, while extra mappings and OCI components
    /// keep source order.
    /// </summary>
    private void setColumns()
    {
      Columns.Add("Year", typeof(int), true);
      Columns.Add("Unique Asset ID", typeof(string), true);
      Columns.Add("Asset Name", typeof(string), true);
      Columns.Add("Asset ID", typeof(string), true);
      Columns.Add("Asset Value", typeof(string), true);
      Columns.Add("Network Measure", typeof(double), true);
      Columns.Add("Unit Cost Variation", typeof(string), true);

      foreach (var para in _simulation.Template.ParameterIdentities.OrderBy(o => o.Hierarchy))
      {
        // For example, a parameter Depth in group Road with unit m becomes the column Depth(Road,
        // m), or |ENV|Depth(Road, m) in Power BI mode.
        var name = (_powerBiExport ? "|ENV|" : string.Empty) + para.Name + "(" + para.Group + ", " + para.Unit + ")";
        Columns.Add(name, typeof(double), true);
        _parameterMapSortedList.Add(para.Oid.ToString());
      }

      foreach (var map in _simulation.Data.ExtraMappings)
      {
          var name = _powerBiExport ? "|EM|" + map.DisplayName : map.DisplayName;
          Columns.Add(name, typeof(string), true);
        _extraMapSortedList.Add(map.Oid.ToString());
      }

      // These conditions must match the ones in FillData, otherwise values land under the wrong
      // columns.
      if (_riskHelper.IsValid)
      {
        Columns.Add("CoF", typeof(int), false);
        Columns.Add("Risk Score", typeof(double), false);
        Columns.Add("Risk Rating", typeof(string), false);
      }

      if (_isInternal && !_powerBiExport)
      {
        Columns.Add("Benefit", typeof(double), false);
        Columns.Add("Benefit Cost", typeof(double), false);
      }

      Columns.Add("Treatment Name", typeof(string), false);
      Columns.Add("Estimated Cost", typeof(double), false);
      Columns.Add("Maintenance Cost", typeof(double), false);
      Columns.Add("User Cost", typeof(double), false);

      foreach (var service in _simulation.Template.ServiceIdentities.OrderBy(o => o.Hierarchy))
      {
          var name = _powerBiExport ? "|SC|" + service.ShortDescription : service.ShortDescription;
          // Each service takes three columns: the score text, then _SP and _NS, which FillData
          // fills from the score's Sp and Dm.
          Columns.Add(name,
          typeof(string), false);
          Columns.Add(name + "_SP", typeof(double), false);
          Columns.Add(name + "_NS", typeof(double), false);
        _serviceSortedList.Add(service.Oid.ToString());
      }

      foreach (var oci in _simulation.Template.OciComponents)
      {
          var name = _powerBiExport ? "|SI|" + oci.ShortDescription : oci.ShortDescription;
          Columns.Add(name, typeof(string), false);
        _osiSortedList.Add(oci.Oid.ToString());
      }

      foreach (var tf in _simulation.Template.TypeIdentities.OrderBy(o => o.Hierarchy))
      {
          var name = _powerBiExport ? "|TF|" + tf.ShortDescription : tf.ShortDescription;
          Columns.Add(name, typeof(string), false);
        _treatmentFilterSortedList.Add(tf.Oid.ToString());
      }
    }

    /// <summary>
    /// Hides each column whose name is not in exportedColumns and returns their Ids. FillData
    /// compares these Ids with positions in the full row, so each Id must equal its column's index.
    /// </summary>
    private int[] updateColumns(ICollection<string> exportedColumns)
    {

      var columnsToRemove = new List<int>(exportedColumns.Count);
      foreach (var column in Columns.Where(c => !exportedColumns.Contains(c.Name)))
      {
        column.Visible = false;
        columnsToRemove.Add(column.Id);
      }
      return columnsToRemove.ToArray();
    }

    /// <summary>
    /// Returns one row per asset for each year from _startYear to maxYear, or only for treatment
    /// years when treatmentOnly is set. For example, 200 assets with _startYear 1 and maxYear 10
    /// give an analysisPeriod of 10 and up to 2000 rows.
    /// </summary>
    public ExportRows FillData(IProgressTracker tracker, ICollection<string> exportedColumns, int maxYear, bool treatmentOnly = false)
    {
      var s = new Stopwatch();
      s.Start();
      // make sure maxYear does not exceed the analysis period
      if (maxYear > _simulation.Strategy.NumAnalysisYears)
      {
        maxYear = _simulation.Strategy.NumAnalysisYears;
      }
      var columnsToBeRemoved = updateColumns(exportedColumns);

      var exportedColumnCount = Columns.Count(c => c.Visible);
      var fullColumnCount = Columns.Count;
      var staticColumnCount = Columns.Count(c => c.IsStatic);

      Dictionary<string, string> treatmentLabels = _simulation.Template.TreatmentIdentities.ToDictionary(o => o.Oid.ToString(), o => o.ShortDescription);
      Dictionary<string, string[]> treatmentFilterLabels = _simulation.Template.TypeIdentities.ToDictionary<ITypeIdentity, string, string[]>(tf => tf.Oid.ToString(), val => val.Labels);

      const int passesPerProgress = 1;

      var currentPass = passesPerProgress;
      var assetCount = _fullYearModel.Records.Count();
      // For example, maxYear 20 with _startYear 0 gives 21 years. passCount serves as both the row
      // capacity and the progress total.
      var analysisPeriod = maxYear - _startYear + 1;
      var passCount = assetCount * analysisPeriod;
      var serviceCount = _simulation.Template.ServiceIdentities.Count();
      var osiCount = _simulation.Template.OciComponents.Count();
      var typeCount = _simulation.Template.OciComponents.Count();
      var data = new ExportRows(passCount);
      
      tracker.UpdateState(ExportTracker.State.GenerateData);
      foreach (var item in _fullYearModel.Records)
      {
        //Preparing data that can be used for all years
        var row = new List<object>(staticColumnCount);
        row.Add(item.UniqueAssetId);
        row.Add(item.AssetName);
        row.Add(item.AssetId);
        row.Add(item.AssetValue);
        row.Add(item.NetworkMeasure);
        row.Add(item.UnitCostVariation);

        var benefitMap = item.BenefitItems.ToDictionary(o => o.Year);

        var parameterMap = item.ParameterItems.ToDictionary(o => o.Id);
        // Parameters missing for this asset are written as 0.
        row.AddRange(_parameterMapSortedList.Select((para) => { return parameterMap.ContainsKey(para) ? parameterMap[para].Cost : 0d; }).Cast<object>());

        var extraMap = item.ExtraItems.ToDictionary(o => o.Id);
        // Unlike parameters, every extra mapping must be present on the asset, because the
        // dictionary indexer throws on a missing key.
        row.AddRange(_extraMapSortedList.Select(extra => extraMap[extra].Value));

        var ociMap = new Dictionary<string, Dictionary<int, double>>(osiCount);
        // Groups OCI scores by component and year. The break relies on items arriving in ascending
        // year order, so the first score beyond analysisPeriod ends the scan. A repeated component
        // and year makes Add throw.
        foreach (var score in item.OciItems)
        {
          if (score.Year > analysisPeriod)
            break;
          if (!ociMap.ContainsKey(score.Id))
          {
            ociMap.Add(score.Id, new Dictionary<int, double>(analysisPeriod));
          }
          ociMap[score.Id].Add(score.Year, score.Score);
        }

        var serviceMap = new Dictionary<string, Dictionary<int, FullYearAnalysisModel.ScoreItem>>(serviceCount);
        // Same grouping as above, but the whole ScoreItem is kept because Score, Sp and Dm are all
        // exported.
        foreach (var score in item.ServiceItems)
        {
          if (score.Year > analysisPeriod)
            break;
          if (!serviceMap.ContainsKey(score.Id))
          {
            serviceMap.Add(score.Id, new Dictionary<int, FullYearAnalysisModel.ScoreItem>(analysisPeriod));
          }
          serviceMap[score.Id].Add(score.Year, score);
        }
        var typeMap = new Dictionary<string, Dictionary<int, double>>(typeCount);
        foreach (var score in item.TreatmentFilterItems)
        {
          if (score.Year > analysisPeriod)
            break;
          if (!typeMap.ContainsKey(score.Id))
          {
            typeMap.Add(score.Id, new Dictionary<int, double>(analysisPeriod));
          }
          typeMap[score.Id].Add(score.Year, score.Score);
        }

        var treatmentMap = item.TreatmentItems.ToDictionary(o => o.Year);
        var costMap = item.CostItems.ToDictionary(o => o.Year);

        // Progress is reported once per asset. currentPass counts every year of the assets already
        // processed, skipped years included.
        tracker.UpdatePasses(currentPass, passCount, 0d);
        tracker.FinalizeCancellation();

        // Size of the static part before the year is added; the year loop uses it to tell whether
        // the year slot exists yet.
        var indexOfRowAfterCosts = row.Count;

        for (var year = _startYear; year <= maxYear; year++)
        {
          currentPass++;
          if (treatmentOnly && !treatmentMap.ContainsKey(year))
          {
            continue;
          }
          // The first emitted year is inserted at the front and later years overwrite it, so the
          // static values are never rebuilt. With treatmentOnly and no treatment years, no year is
          // inserted and the asset yields no rows.
          if (row.Count == indexOfRowAfterCosts)
          {
            row.Insert(0, year);
          }
          else
          {
            row[0] = year;
          }
          double? nullDouble = null;

          // Each year copies the static prefix into a new list, because row itself is reused for
          // the next year.
          var newRow = new List<object>(fullColumnCount);
          newRow.AddRange(row);
          // Nulls are written when the year has no data, so every later value still lines up with
          // its column.
          if (_riskHelper.IsValid)
          {
            if (item.LoFItems.ContainsKey(year))
            {
              double riskScore =
                _riskHelper.RiskScore(item.CoF,
                  item.LoFItems[year]);
              int point;
              string riskRating = _riskHelper.RiskRating(riskScore, out point);
              newRow.Add(item.CoF);
              // A risk score of -1 or below is exported as an empty cell.
              var risk = (object)(riskScore <= -1d ? nullDouble : riskScore);
              newRow.Add(risk);
              newRow.Add(riskRating);
            }
            else
            {
              newRow.Add(null);
              newRow.Add(null);
              newRow.Add(null);
            }
          }

          if (_isInternal && !_powerBiExport)
          {
            if (benefitMap.ContainsKey(year))
            {
              var benefits = benefitMap[year];
              newRow.Add(benefits.Benefit);
              newRow.Add(benefits.BenefitCost);
            }
            else
            {
              newRow.Add(null);
              newRow.Add(null);
            }
          }

          if (treatmentMap.ContainsKey(year))
          {
            var treatment = treatmentMap[year];
            // The treatment Id must be one of the template's TreatmentIdentities, or the lookup
            // throws.
            newRow.Add(treatmentLabels[treatment.Id]);
            newRow.Add(treatment.EstimatedCost);
          }
          else
          {
            newRow.Add(null); // treatmentName
            newRow.Add(null);
          }

          if (costMap.ContainsKey(year))
          {
            var cost = costMap[year];
            newRow.Add(cost.MCost);
            newRow.Add(cost.UCost);
          }
          else
          {
            newRow.Add(null);
            newRow.Add(null);
          }

          // Every template service must have a score for every exported year, because both
          // indexers throw otherwise. A score of -1 or below gives N/A, 6 or above gives EoL, and
          // anything else gives the number as text in the current culture, for example 3.5 gives
          // 3.5.
          foreach (var score in _serviceSortedList.Select(service => serviceMap[service][year]))
          {
            newRow.Add(score.Score <= -1d ? "N/A" : score.Score >= 6d ? "EoL" : score.Score.ToString());
            newRow.Add(score.Sp <= -1d ? nullDouble : score.Sp);
            newRow.Add(score.Dm <= -1d ? nullDouble : score.Dm);
          }

          // Same N/A and EoL rule as for services, applied to each OCI component in source order.
          foreach (var score in _osiSortedList.Select(serviceIndex => ociMap[serviceIndex][year]))
          {
            newRow.Add(score <= -1d ? "N/A" : score >= 6d ? "EoL" : score.ToString());
          }

          newRow.AddRange(_treatmentFilterSortedList.Select(tfId =>
          {
            var value = typeMap[tfId][year];
            return getTypeLabel(treatmentFilterLabels, tfId, value);
          }).Cast<object>());

          // When nothing is hidden, the full row is kept. Otherwise the positions in
          // columnsToBeRemoved are skipped; for example, hiding Ids 2 and 5 drops Asset Name and
          // Network Measure.
          if (!columnsToBeRemoved.Any())
          {
            data.Add(newRow);
          }
          else
          {
            var newRowCopy = new List<object>(exportedColumnCount);
            for (var x = 0; x < newRow.Count; x++)
            {
              if (columnsToBeRemoved.Contains(x)) continue;
              newRowCopy.Add(newRow.ElementAt(x));
            }
            data.Add(newRowCopy);
          }
        }
      }
      tracker.UpdateState(ExportTracker.State.Finished);
      s.Stop();
      GlobalLogger.WriteInfo($"export_filldata overall runtime {s.ElapsedMilliseconds / 1000d} seconds");
      Process p = Process.GetCurrentProcess();
      var MB = 1000000f;
      // Sizes are divided by 1,000,000, so MB here means decimal megabytes.
      GlobalLogger.WriteInfo($"export_filldata Working Set: {p.WorkingSet64 / MB} Private Memory: {p.PrivateMemorySize64 / MB} Peak Memory: {p.PeakWorkingSet64 / MB} MB");
    

      return data;
    }

    /// <summary>
    /// Turns a treatment filter value into text. Without labels, -1 gives N/A and any other value
    /// gives its number. With labels, the value is converted to a short (rounding to even at .5)
    /// and shifted by one, so -1 picks labels[0] and 2 picks labels[3]. An empty label falls back
    /// to the number, and the index must lie within the label array.
    /// </summary>
    private string getTypeLabel(Dictionary<string, string[]> tfLabels, string tfId, double columnValue)
    {
        var labels = tfLabels.ContainsKey(tfId) ? tfLabels[tfId] : new string[0];
        if (!labels.Any())
        {
            if (columnValue == -1d)
            {
                return "N/A";
            }
            return columnValue.ToString() ?? "";
        }
        var index = Convert.ToInt16(columnValue) + 1;
        if (string.IsNullOrEmpty(labels[index]))
        {
            return columnValue.ToString() ?? "";
        }
        return labels[index];
    }
    

    /// <summary>
    /// Only drops the model reference. FillData reads _fullYearModel, so it must not be called
    /// after Dispose.
    /// </summary>
    public void Dispose()
    {
      _fullYearModel = null;
    }
  }
}
