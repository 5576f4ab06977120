using System;
using System.IO;
using System.Linq;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.Components.CreatePortfolio;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    /// <summary>
    /// Opens, imports or creates portfolio files. Each returns an open facade that the caller then
    /// owns and must dispose.
    /// </summary>
    public class WelcomeScreenViewModel
    {
        private const string SqlcePassword = "<sqlce-password>";

        private void LoadFileValidation(string fileName)
        {
            // File validations.
            if (!File.Exists(fileName))
            {
                throw new CException("The target file does not exist.");
            }

            try
            {
                // Opening with FileShare.None and closing at once checks that the file is writable
                // and that no other process holds it. Any failure is reported as the access-denied
                // message.
                File.Open(fileName, FileMode.Open, 
                    FileAccess.ReadWrite, FileShare.None).Close();
            }
            catch (Exception e)
            {
                throw new CException("Access authorization denied to the target file.", e);
            }
        }

        public IDataComponentFacade LoadFile(string fileName, bool isUpgradingAutomatically)
        {
            IDataComponentFacade dcf = null;

            try
            {
                LoadFileValidation(fileName);

                //this looks weird, but to create an instance of IUpdateManager we need a fully instantiated DCF 
                //pointing to the portfolio file in question. However, that may need to upgrade the schema...
                //So we need to create an UpdateManager with the pw, check for an update, and then progress to 
                //instantiate the DCF.
                var um = new UpdateManager(fileName, SqlcePassword);
                if (um.IsUpdateRequired())
                {
                    // Implementation of SD#10042, Create a backup before pdb upgrade, and allow user selecting to upgrade without backup
                    var doBackup = false;
                    // An automatic upgrade shows no prompt and makes no backup.
                    if (!isUpgradingAutomatically)
                    {
                        var backupPortfolio = new XtraMessageBoxHelper(MessageBoxButtonTypes.Yes | MessageBoxButtonTypes.No | MessageBoxButtonTypes.Cancel);
                        backupPortfolio.LoadData("The portfolio is out of date. Would you like to have it update and create a backup file right now?");
                        backupPortfolio.CustomiseButton(MessageBoxButtonTypes.Yes, "Upgrade And Backup");
                        backupPortfolio.CustomiseButton(MessageBoxButtonTypes.No, "Upgrade Only");

                        ((BaseDialogHelper<XtraMessageBox>)backupPortfolio).Show();

                        var type = backupPortfolio.GetReturnType();

                        if (type == MessageBoxButtonTypes.Cancel)
                        {
                            throw new CancelException();
                        }

                        if (type == MessageBoxButtonTypes.Yes)
                        {
                            doBackup = true;
                        }
                    }

                    // Do upgrade pdb file
                    var task = new UpdateSchemaTask(um, fileName, doBackup);
                    task.DoWork();
                    if (task.Warnings.Any())
                    {
                        // Any upgrade warning stops the load. Warnings are joined one per line, so
                        // "a" and "b" give "a\nb\n".
                        throw new CException(task.Warnings.Aggregate("", (current, m) => current + m + "\n"));                        
                    }
                }

                dcf = new DataComponentFacade(fileName, SqlcePassword);

                GlobalLogger.WriteInfo("myPredictor module loaded portfolio file : " + fileName);

                return dcf;
            }
            catch (CancelException)
            {
                // Rethrown unchanged so the caller can tell a user cancel apart from a failure.
                throw;
            }
            catch
            {
                // dcf is assigned only after any upgrade, so a failure before that leaves nothing
                // to dispose.
                if (dcf != null)
                {
                    dcf.Dispose();
                }
                throw;
            }
        }


        public IDataComponentFacade LoadImportFile(string fileName)
        {
            // Null or empty input returns null without touching the disk, so callers must handle a
            // null facade.
            if (string.IsNullOrEmpty(fileName))
                return null;

            LoadFileValidation(fileName);

            //this looks weird, but to create an instance of IUpdateManager we need a fully instantiated DCF 
            //pointing to the portfolio file in question. However, that may need to upgrade the schema...
            //So we need to create an UpdateManager with the pw, check for an update, and then progress to 
            //instantiate the DCF.
            var um = new UpdateManager(fileName, SqlcePassword);
            if (um.IsUpdateRequired())
            {
                // An import always upgrades with a backup and never asks the user.
                new UpdateSchemaTask(um, fileName, true).DoWork();
            }

            IDataComponentFacade dcf = null;
            try
            {
                dcf = new DataComponentFacade(fileName, SqlcePassword);
                GlobalLogger.WriteInfo("myPredictor module imported portfolio file : " + fileName);
            }
            catch
            {
                if (dcf != null)
                {
                    dcf.Dispose();
                }
                throw;
            }

            return dcf;
        }

        public IDataComponentFacade AddNew(CreatePortfolioResult newResult)
        {
            // A null result returns null before any file is written.
            if(newResult == null)
                return null;

            // The bundled template must be on disk before the facade can open it.
            createDb(newResult);

            IDataComponentFacade dcf = null;
            try
            {
                dcf = new DataComponentFacade(newResult.FilePath, SqlcePassword);
                updateDb(newResult, dcf);

                GlobalLogger.WriteInfo("myPredictor module created portfolio file : " + newResult.FilePath);

                return dcf;
            }
            catch
            {
                if (dcf != null)
                {
                    dcf.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// The order matters here. The template is cleared, its schema is brought up to date, and
        /// only then are the portfolio and version entities created and saved together.
        /// </summary>
        private void updateDb(CreatePortfolioResult newResult, IDataComponentFacade factory)
        {
            // Clear database before creating new one
            factory.ClearDatabase();

            // Implementation of SD#9264: Making a portfolio based on the Cysalix schema
            // 1. Update all table schemas in the PPF database 
            factory.UpdateDbSchema();
 

            // Step 3, create a portfolio based on the new file
            using (var dap = factory.CreateDataAccessProcessor())
            {
                // Update portfolio name
                var portfolio = dap.Create<Client.BusinessEntity.Interfaces.Core.IPortfolio>();
                portfolio.ShortDescription = newResult.PortfolioName;
                // The owner comes from PPFOwner at creation time, not from the dialog result.
                portfolio.PortfolioOwner = PPFOwner.GetOwner();

                var item = dap.Create<Data.Entity.IVersion>();

                dap.Save();
            }           
        }
        private void createDb(CreatePortfolioResult newResult)
        {
            FileStream fileHandle = null;
            try
            {
                // FileMode.Create truncates an existing file, so an existing path is replaced by
                // the template.
                fileHandle = new FileStream(newResult.FilePath, FileMode.Create, FileAccess.Write);
                fileHandle.Write(Resources.LorlenoMypredictorDb, 0, Resources.LorlenoMypredictorDb.GetLength(0));
            }
            finally
            {
                if (fileHandle != null)
                {
                    fileHandle.Close();
                }
            }   
        }

    } //eoc
}
