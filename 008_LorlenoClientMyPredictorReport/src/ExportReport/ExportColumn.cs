using System;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    /// <summary>
    /// One column of an export: static columns hold the asset's fixed values, the others its
    /// yearly values. A hidden column is left out of the written file.
    /// </summary>
    public class ExportColumn
    {
        public ExportColumn(int id, string name, Type type, bool isStatic)
        {
            Id = id;
            Name = name;
            Type = type;
            IsStatic = isStatic;
            Visible = true;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public bool IsStatic { get; private set; }
        public bool Visible { get; set; }
    }
}
