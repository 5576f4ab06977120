/*
 * Holds a message with its tree-structured reasons; the constructor stores both arguments exactly
 * as given, with no null checks.
 */
using System.Collections.Generic;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.MessageBox
{
  public class XtraMessageBoxModel
  {
    public string Message { set; get; }
    public IEnumerable<TreeMessageRecord> TreeReasons { set; get; }

    public XtraMessageBoxModel(string msg, IEnumerable<TreeMessageRecord> reasons)
    {
      this.Message = msg;
      this.TreeReasons = reasons;
    }
  }
}
