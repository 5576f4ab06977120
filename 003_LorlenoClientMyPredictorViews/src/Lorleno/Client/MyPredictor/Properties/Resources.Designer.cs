namespace Lorleno.Client.MyPredictor.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorleno.Client.MyPredictor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static byte[] LorlenoMypredictorDb { get { return (byte[])ResourceManager.GetObject("LorlenoMypredictorDb", resourceCulture); } }
        internal static global::System.Drawing.Icon Preview { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("Preview", resourceCulture); } }
        internal static global::System.Drawing.Bitmap button_key2 { get { return GetBitmap("button_key2"); } }
        internal static global::System.Drawing.Bitmap button_integration { get { return GetBitmap("button_integration"); } }
        internal static global::System.Drawing.Bitmap btnBugReport { get { return GetBitmap("btnBugReport"); } }
        internal static global::System.Drawing.Bitmap btnAdd { get { return GetBitmap("btnAdd"); } }
        internal static global::System.Drawing.Bitmap btnAdd2 { get { return GetBitmap("btnAdd2"); } }
        internal static global::System.Drawing.Bitmap btnDelete { get { return GetBitmap("btnDelete"); } }
        internal static global::System.Drawing.Bitmap btnCopy { get { return GetBitmap("btnCopy"); } }
        internal static global::System.Drawing.Bitmap btnEdit { get { return GetBitmap("btnEdit"); } }
        internal static global::System.Drawing.Bitmap btnEdit2 { get { return GetBitmap("btnEdit2"); } }
        internal static global::System.Drawing.Bitmap btnSave { get { return GetBitmap("btnSave"); } }
        internal static global::System.Drawing.Bitmap btnRun { get { return GetBitmap("btnRun"); } }
        internal static global::System.Drawing.Bitmap btnReport { get { return GetBitmap("btnReport"); } }
        internal static global::System.Drawing.Bitmap btnUp { get { return GetBitmap("btnUp"); } }
        internal static global::System.Drawing.Bitmap btnDown { get { return GetBitmap("btnDown"); } }
        internal static global::System.Drawing.Bitmap btnCheck { get { return GetBitmap("btnCheck"); } }
        internal static global::System.Drawing.Bitmap btnDiscard2 { get { return GetBitmap("btnDiscard2"); } }
        internal static global::System.Drawing.Bitmap btn_close { get { return GetBitmap("btn_close"); } }
        internal static global::System.Drawing.Bitmap btn_closeAll { get { return GetBitmap("btn_closeAll"); } }
        internal static global::System.Drawing.Bitmap btn2_Valid { get { return GetBitmap("btn2_Valid"); } }
        internal static global::System.Drawing.Bitmap btn2_Default { get { return GetBitmap("btn2_Default"); } }
        internal static global::System.Drawing.Bitmap btn3_AnalysisReport { get { return GetBitmap("btn3_AnalysisReport"); } }
        internal static global::System.Drawing.Bitmap btn3_ExportReport { get { return GetBitmap("btn3_ExportReport"); } }
        internal static global::System.Drawing.Bitmap update { get { return GetBitmap("update"); } }
        internal static global::System.Drawing.Bitmap report { get { return GetBitmap("report"); } }
        internal static global::System.Drawing.Bitmap report_mcdm { get { return GetBitmap("report_mcdm"); } }
        internal static global::System.Drawing.Bitmap package_mcdm { get { return GetBitmap("package_mcdm"); } }
        internal static global::System.Drawing.Bitmap LAdd { get { return GetBitmap("LAdd"); } }
        internal static global::System.Drawing.Bitmap LOpen { get { return GetBitmap("LOpen"); } }
        internal static global::System.Drawing.Bitmap LSave { get { return GetBitmap("LSave"); } }
        internal static global::System.Drawing.Bitmap LRevert { get { return GetBitmap("LRevert"); } }
        internal static global::System.Drawing.Bitmap LDelete { get { return GetBitmap("LDelete"); } }
        internal static global::System.Drawing.Bitmap help_icon { get { return GetBitmap("help_icon"); } }
        internal static global::System.Drawing.Bitmap training_icon { get { return GetBitmap("training_icon"); } }
        internal static global::System.Drawing.Bitmap IconDownload { get { return GetBitmap("IconDownload"); } }
        internal static global::System.Drawing.Bitmap IconPortfolio { get { return GetBitmap("IconPortfolio"); } }
        internal static global::System.Drawing.Bitmap IconTemplate { get { return GetBitmap("IconTemplate"); } }
        internal static global::System.Drawing.Bitmap IconData { get { return GetBitmap("IconData"); } }
        internal static global::System.Drawing.Bitmap IconDataGroup { get { return GetBitmap("IconDataGroup"); } }
        internal static global::System.Drawing.Bitmap IconModel { get { return GetBitmap("IconModel"); } }
        internal static global::System.Drawing.Bitmap IconModelGroup { get { return GetBitmap("IconModelGroup"); } }
        internal static global::System.Drawing.Bitmap IconStrategies { get { return GetBitmap("IconStrategies"); } }
        internal static global::System.Drawing.Bitmap IconStrategyGroup { get { return GetBitmap("IconStrategyGroup"); } }
        internal static global::System.Drawing.Bitmap iconSimulation { get { return GetBitmap("iconSimulation"); } }
        internal static global::System.Drawing.Bitmap view { get { return GetBitmap("view"); } }
        internal static global::System.Drawing.Bitmap expandAll { get { return GetBitmap("expandAll"); } }
        internal static global::System.Drawing.Bitmap collapseAll { get { return GetBitmap("collapseAll"); } }
        internal static global::System.Drawing.Bitmap allowAreaSelet { get { return GetBitmap("allowAreaSelet"); } }
        internal static global::System.Drawing.Bitmap palette { get { return GetBitmap("palette"); } }
        internal static global::System.Drawing.Bitmap state_pending { get { return GetBitmap("state_pending"); } }
        internal static global::System.Drawing.Bitmap arrow { get { return GetBitmap("arrow"); } }
        internal static global::System.Drawing.Bitmap logoTop2016 { get { return GetBitmap("logoTop2016"); } }
        internal static global::System.Drawing.Bitmap infoImage { get { return GetBitmap("infoImage"); } }
        internal static global::System.Drawing.Bitmap Info_16x16 { get { return GetBitmap("Info_16x16"); } }
        internal static global::System.Drawing.Bitmap tick_gray_16 { get { return GetBitmap("tick_gray_16"); } }
        internal static global::System.Drawing.Bitmap clear_gray_16 { get { return GetBitmap("clear_gray_16"); } }
        internal static global::System.Drawing.Bitmap rangeIcon20 { get { return GetBitmap("rangeIcon20"); } }
        internal static global::System.Drawing.Bitmap checkSquareIcon24 { get { return GetBitmap("checkSquareIcon24"); } }
        internal static global::System.Drawing.Bitmap export { get { return GetBitmap("export"); } }
        internal static global::System.Drawing.Bitmap storyMap { get { return GetBitmap("storyMap"); } }
        internal static global::System.Drawing.Bitmap integration_esri_small { get { return GetBitmap("integration_esri_small"); } }
        internal static global::System.Drawing.Bitmap activate_button { get { return GetBitmap("activate_button"); } }
        internal static global::System.Drawing.Bitmap contactCysalix_button { get { return GetBitmap("contactCysalix_button"); } }
        internal static global::System.Drawing.Bitmap WatchVideo_button { get { return GetBitmap("WatchVideo_button"); } }
        internal static global::System.Drawing.Bitmap WelcomePage_Esri { get { return GetBitmap("WelcomePage_Esri"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenPortfolio { get { return GetBitmap("welcomeScreenPortfolio"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenPortfolio_big { get { return GetBitmap("welcomeScreenPortfolio_big"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenOpenButon { get { return GetBitmap("welcomeScreenOpenButon"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenAddButon { get { return GetBitmap("welcomeScreenAddButon"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenOpenDemo { get { return GetBitmap("welcomeScreenOpenDemo"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenRecentFile { get { return GetBitmap("welcomeScreenRecentFile"); } }
        internal static global::System.Drawing.Bitmap welcomeScreenPoint { get { return GetBitmap("welcomeScreenPoint"); } }
        internal static global::System.Drawing.Bitmap import_mpp { get { return GetBitmap("import_mpp"); } }
        internal static global::System.Drawing.Bitmap import_ppf { get { return GetBitmap("import_ppf"); } }
        internal static global::System.Drawing.Bitmap PowerBI_35 { get { return GetBitmap("PowerBI_35"); } }
        internal static global::System.Drawing.Bitmap Tableau_35 { get { return GetBitmap("Tableau_35"); } }
    }
}
