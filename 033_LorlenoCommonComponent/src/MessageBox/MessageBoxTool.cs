/*
 * Shows error dialogs through one XtraMessageBoxHelper that the constructor creates and every Show
 * call reuses. Each overload sets the image and title, loads its content, then calls
 * ShowWithoutDispose, so the shared helper is reconfigured on each call. The exception overload
 * first resolves IExceptionConvertor from MainContainer, logs the exceptions, and flattens them
 * into tree message records before showing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.MessageBox
{
  public class MessageBoxTool : IMessageBoxTool
  {
    /// <summary>
    /// Shared by all Show overloads and never recreated, so each call must set everything it
    /// depends on.
    /// </summary>
    private readonly XtraMessageBoxHelper _messageBoxHelper;

    public MessageBoxTool()
    {
      _messageBoxHelper = new XtraMessageBoxHelper("Error", MessageBoxButtonTypes.Close, XtraMessageBoxHelper.ErrorImage);
    }

    public void Show(string msg, Exception ex)
    {
      var convertor = MainContainer.Instance.Services.Get<IExceptionConvertor>();
      // Logging runs before the emptiness check, so the exceptions are logged even when no dialog
      // follows.
      var exceptions = convertor.GetExceptionRecords(ex);
      convertor.LogExceptions(msg, exceptions);

      // With no exception records, the method returns without showing anything.
      if (exceptions.Count() <= 0)
      {
        return;
      }

      // Each exception record expands into its message records, appended in the order the records
      // are enumerated, into one flat list for the tree.
      var treeMessage = new List<TreeMessageRecord>();
      foreach (var exceptionRecord in exceptions)
      {
        var records = convertor.GetMessageRecords(exceptionRecord);
        treeMessage.AddRange(records);
      }

      // Image and title are reset because the overload taking a custom image leaves its own values
      // on the shared helper.
      _messageBoxHelper.SetImage(XtraMessageBoxHelper.ErrorImage);
      _messageBoxHelper.SetTitle("Error");
      _messageBoxHelper.LoadTreeData(msg, treeMessage);
      _messageBoxHelper.ShowWithoutDispose();
    }

    public void Show(string msg, IEnumerable<string> reasons, DialogHelper.IButtonCommand command)
    {
      _messageBoxHelper.SetImage(XtraMessageBoxHelper.ErrorImage);
      _messageBoxHelper.SetTitle("Error");
      _messageBoxHelper.LoadData(msg, reasons);
      _messageBoxHelper.AddButton(command);
      _messageBoxHelper.ShowWithoutDispose();
    }

    public void Show(string msg, IEnumerable<string> reasons)
    {
      _messageBoxHelper.SetImage(XtraMessageBoxHelper.ErrorImage);
      _messageBoxHelper.SetTitle("Error");
      _messageBoxHelper.LoadData(msg, reasons);
      _messageBoxHelper.ShowWithoutDispose();
    }

    public void Show(string msg)
    {
      _messageBoxHelper.SetImage(XtraMessageBoxHelper.ErrorImage);
      _messageBoxHelper.SetTitle("Error");
      _messageBoxHelper.LoadData(msg);
      _messageBoxHelper.ShowWithoutDispose();
    }

    public void Show(Image image, string title, string msg, IEnumerable<string> reasons)
    {
      _messageBoxHelper.SetImage(image);
      _messageBoxHelper.SetTitle(title);
      _messageBoxHelper.LoadData(msg, reasons);
      _messageBoxHelper.ShowWithoutDispose();
    }
  }
}
