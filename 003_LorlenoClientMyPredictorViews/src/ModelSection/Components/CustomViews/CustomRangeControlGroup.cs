/*
 * Hosts a stack of CustomRangeControl editors in a DevExpress layout, one for each criteria record
 * whose CustomRangeVisible is set, and tracks which one is focused. AddCustomRangeControl builds
 * the editors and focuses the first, and ClearCustomRangeControl tears them down. FocusRow and
 * FocusedRowChangedEvent move focus and raise FocusedRangedControlChanged with the old and new
 * positions, and UpdateDMRangeControl refreshes one editor. Positions are indexes into the
 * CustomRangeControl children of Controls, in Controls order. The two focus fields are shared by
 * all these methods.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
    using System;
    using System.Linq;
    using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;

    internal class CustomRangeControlGroup : LayoutControl
    {
        /// <summary>
        /// Fixed height in pixels of every editor and its layout item, applied both when items are
        /// created and on resize.
        /// </summary>
        private const int MAX_ITEM_HEIGHT = 54;

        private LayoutControl layoutControl1;

        /// <summary>
        /// A value of -1 means there is no previous editor. AddCustomRangeControl resets both
        /// indexes to these defaults.
        /// </summary>
        private int previousRecordFocused = -1;

        private int currentRecordFocused = 0;

        private LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Custom accessors keep handlers in _rangeControlDMRangeChanged, and that delegate is
        /// later passed on to each editor.
        /// </summary>
        public event EventHandler RangeControlDMRangeChanged
        {
            add { _rangeControlDMRangeChanged = _rangeControlDMRangeChanged + value; }
            remove { _rangeControlDMRangeChanged = _rangeControlDMRangeChanged - value; }
        }

        public event FocusedRowChangedEventHandler FocusedRangedControlChanged
        {
            add { _focusedRangedControlChanged = _focusedRangedControlChanged + value; }
            remove { _focusedRangedControlChanged = _focusedRangedControlChanged - value; }
        }

        EventHandler _rangeControlDMRangeChanged = null;

        FocusedRowChangedEventHandler _focusedRangedControlChanged = null;

        public void AddCustomRangeControl(ICriteriaGridDS DataStore)
        {
            previousRecordFocused = -1;
            currentRecordFocused = 0;

            if (DataStore != null && DataStore.Records != null)
            {
                foreach (ICriteriaGridRecord item in DataStore.Records)
                {
                    if (item.CustomRangeVisible)
                    {
                        // Each editor gets its own data wrapper around its record.
                        CustomRangeControlDS dataStore_DMRange = new CustomRangeControlDS(item);
                        CustomRangeControl customRangeControl = new CustomRangeControl();

                        customRangeControl.Name = item.Name + "customRangeControl";
                        // The width leaves a 10 pixel margin inside the group, and OnResize keeps
                        // this in step.
                        customRangeControl.Size = new Size(base.Size.Width - 10, MAX_ITEM_HEIGHT);

                        // Entering an editor runs FocusedRowChangedEvent, which moves the tracked
                        // focus.
                        customRangeControl.Enter += FocusedRowChangedEvent;

                        customRangeControl.LoadData(dataStore_DMRange);

                        // Adds the delegate value held right now, so handlers subscribed to the
                        // group after this call never reach this editor.
                        customRangeControl.CustomRangeChanged += _rangeControlDMRangeChanged;

                        LayoutControlItem customRangeControlItem = new LayoutControlItem();

                        customRangeControlItem.TextVisible = false;

                        customRangeControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                        customRangeControlItem.MaxSize = new Size(0, MAX_ITEM_HEIGHT);
                        // Equal minimum and maximum sizes pin the item height at MAX_ITEM_HEIGHT.
                        customRangeControlItem.MinSize = customRangeControlItem.MaxSize;

                        customRangeControlItem.Control = customRangeControl;

                        base.Root.Add(customRangeControlItem);
                    }
                }

                // Focus goes to the first editor only when at least one record was visible.
                if (GetCustomRangeControls().Any())
                {
                    FocusRow(0);
                }
            }
        }

        public void FocusedRowChangedEvent(object sender, EventArgs e)
        {
            var customRangeControls = GetCustomRangeControls();

            // If the tracked index points past the current editors, for example after FocusRow(5)
            // with three editors, the event is ignored and tracking stays unchanged.
            if (currentRecordFocused >= customRangeControls.Count())
            {
                return;
            }
            
            customRangeControls[currentRecordFocused].Unfocus();

            previousRecordFocused = currentRecordFocused;
            
            // IndexOf gives the sender's position among the editors; a sender that is not a
            // CustomRangeControl makes the cast throw.
            currentRecordFocused = customRangeControls.IndexOf((CustomRangeControl)sender);
            
            FocusedRowChangedEventArgs args = new FocusedRowChangedEventArgs(previousRecordFocused, currentRecordFocused);
            // The delegate is invoked with no null check, so FocusedRangedControlChanged needs a
            // subscriber before any editor is entered.
            _focusedRangedControlChanged((object)this, args);
        }

        List<CustomRangeControl> GetCustomRangeControls()
        {
            // Builds a fresh list on each call by filtering Controls to editors in Controls order.
            // Every index-based method here relies on this order.
            return (from c in new List<Control>(base.Controls.Cast<Control>())
                    where c is CustomRangeControl
                    select c as CustomRangeControl).ToList<CustomRangeControl>();
        }

        public void FocusRow(int index)
        {
            // Negative indexes are ignored and leave focus unchanged.
            if (index < 0)
            {
                return;
            }

            var customRangeControls = GetCustomRangeControls();

            // Count >= index + 1 is an in-range check: with 3 editors it passes for indexes 0 to
            // 2.
            if (customRangeControls.Count >= currentRecordFocused + 1)
            {
                customRangeControls[currentRecordFocused].Unfocus();
            }

            previousRecordFocused = currentRecordFocused;

            // The index is recorded even when it is out of range. With 3 editors, FocusRow(5)
            // unfocuses the current editor, focuses none, and leaves 5 tracked.
            currentRecordFocused = index;

            if (customRangeControls.Count >= currentRecordFocused + 1)
            {
                customRangeControls[currentRecordFocused].FocusDefault();
            }
        }

        public void ClearCustomRangeControl()
        {
            if (base.Controls.Count > 0)
            {
                // The editors are collected first, so Controls is not changed while it is being
                // enumerated.
                List<CustomRangeControl> removeList = new List<CustomRangeControl>();

                foreach (object obj in base.Controls)
                {
                    CustomRangeControl customRangeControl = obj as CustomRangeControl;

                    if (customRangeControl != null) 
                    {
                        removeList.Add(customRangeControl);
                    }
                }

                // Clear empties the layout items before the editors themselves are detached.
                this.Clear();

                foreach (CustomRangeControl item in removeList)
                {
                    item.Parent = null;
                    // Unsubscribes the same delegate value that AddCustomRangeControl attached,
                    // then removes and disposes the editor.
                    item.CustomRangeChanged -= _rangeControlDMRangeChanged;
                    base.Controls.Remove(item);
                    item.Dispose();
                }

                this.Refresh();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Only items that host an editor are resized, and other layout items keep their size.
            foreach (object obj in base.Root.Items)
            {
                var control = obj as LayoutControlItem;
                var control2 = control != null ? control.Control as CustomRangeControl : null;
                if (control != null && control2 != null)
                {
                    control.Size = new Size(base.Width - 10, MAX_ITEM_HEIGHT);
                    control2.Size = new Size(base.Width - 10, MAX_ITEM_HEIGHT);
                }
            }
        }

        public void UpdateDMRangeControl(int index, bool isUpdateNA)
        {
            // Uses the same filter and order as GetCustomRangeControls, so index matches the
            // positions used by FocusRow.
            List<Control> controlList = new List<Control>(from Control c in base.Controls
                                                          where c is CustomRangeControl
                                                          select c).ToList<Control>();

            if (index < 0 || index >= controlList.Count)
            {
                return;
            }

            CustomRangeControl customRangeControl = controlList[index] as CustomRangeControl;

            // Editors whose data reports invalid triggers are left untouched.
            if (customRangeControl == null || !((CustomRangeControlDS)customRangeControl.SectionData).isValidTriggers)
            {
                return;
            }

            // When isUpdateNA is true the editor is fully redrawn with RefreshUI; otherwise only
            // UpdateRange runs.
            if (isUpdateNA == true)
            {
                customRangeControl.RefreshUI();
            }
            else
            {
                customRangeControl.UpdateRange();
            }
        }
    }
}
