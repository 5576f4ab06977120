/*
 * Builds a bindable list of display records for every simulation of every template in a portfolio,
 * naming each record after its template. All records share one IsChecked handler. When
 * multi-selection is off, that handler unchecks every other record whenever one becomes checked,
 * using a flag to ignore the events its own changes raise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Views.Components.SelectSimulation
{
  public class SimulationViewerModel
  {
    private bool _isChanging = false;
    public bool IsAllowMultiSelection { get; set; }
    public BindingList<GroupRecordDisplay> SimulationRecords { get; protected set; }
    public IEnumerable<GroupRecordDisplay> SelectedRecords { get; set; } 

    public SimulationViewerModel(IPortfolio portfolio, bool allowMultiSelection = true)
    {
      SelectedRecords = new List<GroupRecordDisplay>();
      IsAllowMultiSelection = allowMultiSelection;
      SimulationRecords = new BindingList<GroupRecordDisplay>();
      UniqueNameGenerator gen = new UniqueNameGenerator();
      // Caches one unique name per template Oid, so a template seen twice reuses its first
      // generated name. For example, two entries with the same Oid both get the name generated for
      // the first.
      Dictionary<Guid, string> uniqueTemplate = new Dictionary<Guid, string>();
      foreach (var t in portfolio.Templates)
      {
        string uniqueName = string.Empty;
        if (!uniqueTemplate.ContainsKey(t.Oid))
        {
          uniqueName = gen.GetUniqueName(t.ShortDescription);
          uniqueTemplate.Add(t.Oid, uniqueName);
        }
        else
        {
          uniqueName = uniqueTemplate[t.Oid];
        }
        foreach (var s in t.Simulations)
        {
          GroupRecordDisplay record = new GroupRecordDisplay(s);
          record.PropertyChanged += new PropertyChangedEventHandler(record_PropertyChanged);
          record.SetUniqueName(uniqueName);
          SimulationRecords.Add(record);
        }
      }
    }

    void record_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "IsChecked")
      {
        if (IsAllowMultiSelection)
          return;

        if (_isChanging)
          return;
        GroupRecordDisplay record = sender as GroupRecordDisplay;
        if (!record.IsChecked)
          return;
        // Set before unchecking, so the PropertyChanged events raised by the loop below return
        // early instead of recursing.
        _isChanging = true;
        try
        {
          foreach (var rcd in SimulationRecords)
            rcd.IsChecked = false;
          // The loop also unchecked the sender, so it is checked again afterwards.
          record.IsChecked = true;
        }
        finally
        {
          _isChanging = false;
        }
      }
    }
  }
}
