/*
 * Builds one UpdateModel describing the latest release and its help links by reading an XML
 * document, either from the update address or from bytes embedded in the settings resources. The
 * constructor runs CreateModel once, and ServerInfoModel only hands back that result. CreateModel
 * calls LoadXml, which reads into an XmlDocument and converts it with ToXDocument, then copies the
 * children of Root into the model and compares the release version with the running assembly in
 * isUpToDate. ShowConnectionIssueDialog is separate and static: it asks the user whether to report
 * a connection failure and, on Yes, opens the report dialog.
 */
namespace Lorleno.Client.MyPredictor.Views.Update
{
    using Lorleno.Client.Common.ReportIssue;
    using Lorleno.Client.MyPredictor.Common.Settings;
    using Lorleno.Client.MyPredictor.Views.MainView;
    using Lorleno.Common;
    using Lorleno.Common.Component.DialogHelper;
    using Lorleno.Common.Component.MessageBox;
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// CheckUpdateHelper class
    /// </summary>
    public class CheckUpdateHelper : ICheckUpdateHelper
    {
        #region Constants

        private const string Root = "Root";
        private const string VersionId = "VersionId";
        private const string VersionName = "VersionName";
        private const string ProductLink = "ProductLink";
        private const string CommentLink = "CommentLink";
        private const string ContactUsLink = "ContactUsLink";
        private const string USContactUsLink = "USContactUsLink";
        private const string VideoLink = "VideoLink";
        private const string USVideoLink = "USVideoLink";
        private const string UsEsriStoryMapLink = "UsEsriStoryMapLink";
        private const string UserManualLink = "UserManualLink";
        private const string TrainingLink = "TrainingLink";
        private const string DegProfileLMSLink = "DegProfileLMSLink";

        private const string ConnectionErrorMsg = "Error occurs while connecting to the software update server";
        private const string ReportIssueMsg = "Would you like to report this issue?";

        #endregion Constants

        /// <summary>
        /// Set only in the constructor, so the model is fixed for the lifetime of the helper.
        /// </summary>
        private UpdateModel _serverInfoModel;

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckUpdateHelper" /> class.
        /// </summary>
        public CheckUpdateHelper()
        {
            // The model is built eagerly, so construction can wait on the network. If the embedded
            // fallback or any element read below throws, the exception leaves the constructor.
            _serverInfoModel = CreateModel();
        }

        #region Properties

        /// <summary>
        /// Gets the server info model.
        /// </summary>
        /// <value>The server info model.</value>
        public UpdateModel ServerInfoModel
        {
            get
            {
                return _serverInfoModel;
            }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Creates a update model.
        /// </summary>
        /// <returns>UpdateModel instance.</returns>
        private static UpdateModel CreateModel()
        {
            UpdateModel serverModel = new UpdateModel();
            XDocument xmlDoc = null;

            try
            {
                // When IsCheckUpdate is false, the embedded copy is read and HasConnectionError
                // stays false, because no connection was attempted.
                xmlDoc = LoadXml(Configurations.Instance.IsCheckUpdate);
                serverModel.HasConnectionError = false;
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                // This fallback call sits outside the try block, so a failure here is not caught.
                xmlDoc = LoadXml(false);

                // The flag is the only sign that the values below came from the embedded copy
                // rather than the server.
                serverModel.HasConnectionError = true;
            }

            // Element returns null when a child is missing, so each element read here must exist
            // under Root or a NullReferenceException follows. The US-only elements are required
            // only in the US region.
            serverModel.VersionName = xmlDoc.Element(Root).Element(VersionName).Value;
            serverModel.VersionId = xmlDoc.Element(Root).Element(VersionId).Value;
            serverModel.ProductLink = xmlDoc.Element(Root).Element(ProductLink).Value;
            serverModel.CommentLink = xmlDoc.Element(Root).Element(CommentLink).Value;
            serverModel.ContactUsLink = xmlDoc.Element(Root).Element(ContactUsLink).Value;

            var videoLink = xmlDoc.Element(Root).Element(VideoLink).Value;
            serverModel.VideoLink = videoLink;

            // In the US region the US video and contact links replace the general ones, but only
            // when they are non-empty; an empty US value keeps the general link.
            if (DemofileChecker.IsUsRegion())
            {
                var usVideoLink = xmlDoc.Element(Root).Element(USVideoLink).Value;
                if (!string.IsNullOrEmpty(usVideoLink))
                {
                    serverModel.VideoLink = usVideoLink;
                }

                var usContactLink = xmlDoc.Element(Root).Element(USContactUsLink).Value;
                if (!string.IsNullOrEmpty(usContactLink))
                {
                    serverModel.ContactUsLink = usContactLink;
                }
            }

            serverModel.UserManualLink = xmlDoc.Element(Root).Element(UserManualLink).Value;
            serverModel.TrainingLink = xmlDoc.Element(Root).Element(TrainingLink).Value;
            serverModel.EsriStoryMapLink = xmlDoc.Element(Root).Element(UsEsriStoryMapLink).Value;
            serverModel.DegProfileLMSLink = xmlDoc.Element(Root).Element(DegProfileLMSLink).Value;
            // An empty DegProfileLMSLink falls back to the user manual link, so this link is never
            // empty unless the manual link is also empty.
            if (string.IsNullOrEmpty(serverModel.DegProfileLMSLink))
            {
                serverModel.DegProfileLMSLink = serverModel.UserManualLink;
            }

            // Computed last, from VersionId, which may come from either the server or the embedded
            // copy.
            serverModel.IsUpToDate = isUpToDate(serverModel.VersionId);
            return serverModel;
        }

        /// <summary>
        /// Loads XML from cloud/local file.
        /// </summary>
        /// <param name="readFromServer">if set to <c>true</c> [read from server].</param>
        /// <returns>An xml doc</returns>
        private static XDocument LoadXml(bool readFromServer)
        {
            XmlDocument doc = new XmlDocument();

            // The server path reads from the UpdateAddress URL; the other path wraps the embedded
            // byte array in a MemoryStream. Disposing the reader closes whichever source was
            // opened.
            using (XmlTextReader reader = readFromServer
                ? new XmlTextReader(Client.Common.Settings.Resources.UpdateAddress)
                : new XmlTextReader(new System.IO.MemoryStream(Client.Common.Settings.Resources.mpp5)))
            {
                // DTDs are skipped, and the resolver sends the current Windows credentials when
                // the reader fetches the URL.
                reader.DtdProcessing = DtdProcessing.Ignore;
                XmlUrlResolver resolver = new XmlUrlResolver();
                resolver.Credentials = System.Net.CredentialCache.DefaultCredentials;
                reader.XmlResolver = resolver;
                doc.Load(reader);
            }

            return ToXDocument(doc);
        }

        /// <summary>
        /// Xmls to XDcoument.
        /// </summary>
        /// <param name="xmlDoc">The XML document.</param>
        /// <returns>To xdocument instance.</returns>
        private static XDocument ToXDocument(XmlDocument xmlDoc)
        {
            using (XmlNodeReader nodeReader = new XmlNodeReader(xmlDoc))
            {
                // Moves past the XML declaration and whitespace to the root element before
                // XDocument.Load reads the node tree.
                nodeReader.MoveToContent();
                return XDocument.Load(nodeReader);
            }
        }

        /// <summary>
        /// Determines whether [is up to date] [the specified latest version id].
        /// </summary>
        /// <param name="latestVersionId">The latest version id.</param>
        /// <returns>
        /// <c>true</c> if [is up to date] [the specified latest version id]; otherwise, <c>false</c>.
        /// </returns>
        private static bool isUpToDate(string latestVersionId)
        {
            Version exeVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // A null or malformed version string throws here, and that exception also leaves the
            // constructor.
            Version xmlVersion = new Version(latestVersionId);

            return exeVersion.CompareTo(xmlVersion) >= 0;
        }

        #endregion Private Methods

        /// <summary>
        /// Shows the connection issue dialog.
        /// </summary>
        public static void ShowConnectionIssueDialog()
        {
            var xtraMessageBox = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
            xtraMessageBox.LoadData(string.Format("{0}. {1}", ConnectionErrorMsg, ReportIssueMsg));
            xtraMessageBox.Show();

            // Any answer other than No, including closing the box, continues on to the report
            // dialog.
            if (xtraMessageBox.GetReturnType() == MessageBoxButtonTypes.No)
            {
                return;
            }

            // The presenter receives ConnectionErrorMsg alone, without the question text shown to
            // the user.
            SendIssuePresenter presenter = new SendIssuePresenter(new Client.Common.LogFilePathHelper(), false, ConnectionErrorMsg);
            using (var dialog = new ReportIssueDialog(presenter))
            {
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog();
            }
        }
    }
}
