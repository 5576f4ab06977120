// Stand-in for DevExpress.XtraEditors.IRangeControlClient: what a range control asks of the client
// that draws its content and turns its normalized (0..1) positions into values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public interface IRangeControlClient
    {
        int RangeBoxTopIndent { get; }
        int RangeBoxBottomIndent { get; }
        bool IsValid { get; }
        string InvalidText { get; }
        bool IsCustomRuler { get; }
        object RulerDelta { get; }
        double NormalizedRulerDelta { get; }

        event ClientRangeChangedEventHandler RangeChanged;

        void DrawContent(RangeControlPaintEventArgs e);
        bool DrawRuler(RangeControlPaintEventArgs e);
        void OnRangeChanged(object rangeMinimum, object rangeMaximum);
        string RulerToString(int index);
        bool IsValidType(Type type);
        void UpdateHotInfo(RangeControlHitInfo hitInfo);
        void UpdatePressedInfo(RangeControlHitInfo hitInfo);
        void OnClick(RangeControlHitInfo hitInfo);
        object GetOptions();
        bool SupportOrientation(Orientation orientation);
        List<object> GetRuler(RulerInfoArgs e);
        object GetValue(double normalizedValue);
        double GetNormalizedValue(object value);
        string ValueToString(double normalizedValue);
        void ValidateRange(NormalizedRangeInfo info);
        void OnRangeControlChanged(IRangeControl rangeControl);
        void OnResize();
        void Calculate(Rectangle contentRect);
        double ValidateScale(double newScale);
    }
}
