/*
 * Exposes appearance preferences as properties that read and write the shared Configurations
 * singleton directly, so each assignment changes the configuration at once. The default palette,
 * hatch style and always-use-default flag are snapshotted at construction and again on each
 * AfterSaved call. GetWarningMessages compares current values with that snapshot to list changes
 * needing a restart, so calling AfterSaved after saving stops those warnings from repeating.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    public class PageAppearanceModel
    {
        /// <summary>
        /// Only these three values are tracked, so changing ShowTreeLogicView or FormStyle never
        /// produces a warning.
        /// </summary>
        private string _oldDefaultPalette;
        private bool _oldIsUseHatchStyle;
        private bool _oldIsAlwaysUseDefaultPalette;

        public PageAppearanceModel()
        {
            AfterSaved();
        }

        public void AfterSaved()
        {
            _oldDefaultPalette = DefaultPalette;
            _oldIsUseHatchStyle = IsUseHatchStyle;
            _oldIsAlwaysUseDefaultPalette = IsAlwaysUseDefaultPalette;
        }

        public bool ShowTreeLogicView
        {
            get { return Configurations.Instance.IsShowLogicTreeView; }
            set { Configurations.Instance.IsShowLogicTreeView = value; }
        }

        public string FormStyle
        {
            get { return Configurations.Instance.FormStyle; }
            set { Configurations.Instance.FormStyle = value; }
        }

        public string DefaultPalette
        {
            get { return Configurations.Instance.DefaultPalette; }
            set { Configurations.Instance.DefaultPalette = value; }
        }

        public bool IsUseHatchStyle
        {
            get { return Configurations.Instance.IsUseHatchStyle; }
            set { Configurations.Instance.IsUseHatchStyle = value; }
        }

        public bool IsAlwaysUseDefaultPalette
        {
            // Inverted mapping: setting true stores false in IsUsePredefinedPalette, and reading
            // returns its negation.
            get { return !Configurations.Instance.IsUsePredefinedPalette; }
            set { Configurations.Instance.IsUsePredefinedPalette = !value; }
        }

        public string[] GetWarningMessages()
        {
            var messages = new List<string>();

            // Palette name and flag share one message, so changing both gives one warning; with no
            // tracked change the array is empty.
            if (DefaultPalette != _oldDefaultPalette || IsAlwaysUseDefaultPalette != _oldIsAlwaysUseDefaultPalette)
            {
                messages.Add("Changes to \"Default Palette\" will NOT take effect until next time starting the application.");
            }

            if (IsUseHatchStyle != _oldIsUseHatchStyle)
            {
                messages.Add("Changes to \"Hatch Filling Style\" will NOT take effect until next time starting the application.");
            }

            return messages.ToArray();
        }
    }
}
