/*
 * Decides whether a portfolio database file needs updating and carries out the update.
 * IsUpdateRequired reads the engine version from the file header and the stored version row. It
 * keeps the engine version in _sqlceVersion and sets _isLazyload, which Upgrade and UpdateProcess
 * then rely on. Upgrade can copy a backup first, then calls UpdateProcess. UpdateProcess upgrades
 * the engine format if needed, forces the facade to the stored version, migrates to latest and
 * runs the data fixes gated by version. When a backup exists, Upgrade renames it after the version
 * the file had before the update.
 */
namespace Lorleno.Client.MyPredictor.Data.Manager
{
    using System;
    using System.Data.SqlServerCe;
    using System.IO;
    using System.Linq;
    using Lorleno.Common.CException;
    using Lorleno.Client.MyPredictor.Data.Entity;
    using Lorleno.Client.MyPredictor.Data.Migration.Record;
    using Lorleno.Common;
    using BusinessEntity.Utilities;

    public class UpdateManager : IUpdateManager
    {
        private readonly string _fileName;
        private readonly string _password;
        /// <summary>
        /// Set only by IsUpdateRequired. If UpdateProcess runs first, the field still holds its
        /// default SQLCE20, which is below SQLCE40, so the engine upgrade is attempted.
        /// </summary>
        private SqlCeFileManager.SQLCEVersion _sqlceVersion;

        /// <summary>
        /// A stored version below this value gets a default life cycle variation mapping added to
        /// each data item.
        /// </summary>
        private const int LifeCycleVariationVersionId = 50;
        /// <summary>
        /// Becomes true once IsUpdateRequired finishes without throwing, whatever it returned.
        /// Upgrade then skips its own check and goes ahead.
        /// </summary>
        private bool _isLazyload;

        private readonly SqlCeFileManager _sqlCeFileManager;

        public UpdateManager(string fileName, string password)
        {
            _fileName = fileName;
            _password = password;
            _sqlCeFileManager = new SqlCeFileManager();
            _isLazyload = false;
        }

        public bool IsUpdateRequired()
        {
            // Becomes true only when a version row exists.
            var fileExist = false;
            // Stays -1 when no version row exists.
            int fileVersionState = -1;
            try
            {
                // This CException passes through the catch below unchanged, so callers see this
                // message and not the "corrupted" one.
                if (!File.Exists(_fileName))
                {
                    throw new CException(string.Format("Could not find file. Check the filename and try again."));
                }

                _sqlceVersion = _sqlCeFileManager.GetVersion(_fileName);

                // A file from an older engine always needs updating, and the method returns before
                // the facade opens the database.
                if (_sqlceVersion < SqlCeFileManager.SQLCEVersion.SQLCE40)
                {
                    _isLazyload = true;
                    return true;
                }

                using (var factory = new DataComponentFacade(_fileName, _password))
                {
                    using (var session = factory.CreateDataAccessProcessor())
                    {
                        // Only the first version row is read, even if there are several.
                        var versions = session.Load<IVersion>().ToList();
                        if (versions.Any())
                        {
                            fileExist = true;
                            fileVersionState = versions.First().VersionState;
                        }
                    }
                }

                // A positive state marks a file written by a newer release, and updating it is
                // refused.
                if (fileExist && fileVersionState > 0)
                {
                    throw new CException("The selected portfolio file was created by later version of Cysalix Predictor. Please update Cysalix Predictor to latest version.");
                }

                _isLazyload = true;
                // The result is false only when a row exists with state 0. With no row it is true,
                // and with a negative state such as -1 it is also true.
                return !fileExist || fileVersionState != 0;
            }
            catch (CException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CException("The target file is corrupted, or does not have a correct file type.", ex);
            }
        }

        /// <summary>
        /// Upgrade portfolio file to current application version
        /// </summary>
        /// <param name="withBackup"></param>
        /// <exception cref="CException"></exception>
        /// <exception cref="SqlCeException"></exception>
        /// <remarks>
        /// This function occasionally throws an SqlCeException. On update, the try/catch blocks in the code intercept this, as the
        /// exception is a subtype of Exception. 
        /// Here, it is important that we do not translate these seemingly innocuous exceptions and allow upstream
        /// handling to occur. As such, a SqlCeException catch has been added that rethrows, so that it is not 
        /// caught by the general exception catch, and subsequently exposed to the user.
        /// </remarks>
        public void Upgrade(bool withBackup = false)
        {
            // When IsUpdateRequired has already run, the stored engine version is reused and the
            // file is not read again.
            if (!_isLazyload)
            {
                if (!IsUpdateRequired())
                {
                    return;
                }
            }

            try
            {
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(_fileName);
                string directoryName = Path.GetDirectoryName(_fileName);
                // The backup always takes a .ppf extension. For example C:\data\plan.ppf gives
                // C:\data\plan-[BACKUP].ppf.
                string backupFileName = string.Format("{0}\\{1}-[{2}].ppf", directoryName, fileNameWithoutExtension, "BACKUP");

                if (withBackup)
                {
                    // An existing backup is never overwritten; the update stops before the
                    // database is touched.
                    if (File.Exists(backupFileName))
                    {
                        throw new CException(string.Format("The file '{0}' already exist", backupFileName));
                    }

                    File.Copy(_fileName, backupFileName);
                }

                // The returned value is the version stored before migration. It is 0 when the file
                // had no version row.
                var versionId = UpdateProcess();

                // This checks the file on disk and not withBackup, so a backup file left in place
                // by an earlier run is also renamed.
                if (!File.Exists(backupFileName))
                {
                    return;
                }

                var version = ConstantsVersion.GetPreviousVersionFromId(versionId);

                // rename backup file to reflect the version
                string newFileName = string.Format("{0}\\{1}-[{2}].ppf", directoryName, fileNameWithoutExtension, version);
                // File.Move throws if the target name already exists. That failure is logged and
                // wrapped below.
                File.Move(backupFileName, newFileName);
            }
            catch (CException)
            {
                throw;
            }
            catch (SqlCeException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The error is logged before wrapping, so the inner details are kept even if the
                // caller shows only the message.
                GlobalLogger.WriteException(ex);
                throw new CException("Fail to update portfolio file.", ex);
            }
        }

        public int UpdateProcess()
        {
            // The engine format is upgraded first, so that the facade below can open the file.
            if (_sqlceVersion < SqlCeFileManager.SQLCEVersion.SQLCE40)
            {
                _sqlCeFileManager.Upgrade(_fileName, _password);
            }

            var fileExist = false;

            // 0 when there is no version row, so every version-gated step below runs.
            int updateTimestampVersion = 0;
            using (var factory = new DataComponentFacade(_fileName, _password))
            {
                using (var session = factory.CreateDataAccessProcessor())
                {
                    var versions = session.Load<IVersion>().ToList();
                    if (versions.Any())
                    {
                        fileExist = true;
                        updateTimestampVersion = versions.First().CurrentVersion;
                    }
                }

                if (fileExist)
                {
                    // The stored version is recorded as the facade's current version before
                    // MigrateToLatest. This is skipped when no version row was found.
                    factory.ForceCurrentVersion(updateTimestampVersion);
                }

                factory.MigrateToLatest();

                // A new processor is opened after migration, so loads run against the migrated
                // schema.
                using (var session = factory.CreateDataAccessProcessor())
                {
                    if (updateTimestampVersion < LifeCycleVariationVersionId)
                    {
                        var datas = session.Load<Lorleno.Client.BusinessEntity.Interfaces.Core.IData>();
                        foreach (var data in datas)
                        {
                            // A null result means the item has no mapping under this name, so only
                            // items without it get one added.
                            var lifeCycleVariationVarMapping = data.GetMapping("Life Cycle Variation");
                            if (lifeCycleVariationVarMapping == null)
                            {
                                // add default of adding LifeCycleVariation mapping if it dosent exist
                                MigrationObjectCreator.CreateLifeCycleVariationMapping(session.GetSession(), "Life Cycle Variation", data);
                            }
                        }

                        // A single Save after the loop persists all added mappings together.
                        session.Save();
                    }
                }

                // The tasks are ordered by ascending version and each gets its own processor. For
                // example, a stored version of 348 skips the 345 task and runs only the 350 and
                // 435 tasks.
                if (updateTimestampVersion < 345)
                {
                    using (var session = factory.CreateDataAccessProcessor())
                    {
                        IMigrationTask task = new _0345_PopulateDMRangeMigrationTask(session, 345, updateTimestampVersion);
                        RunCustomMigration(factory, task);
                    }
                }

                if (updateTimestampVersion < 350)
                {
                    using (var session = factory.CreateDataAccessProcessor())
                    {
                        IMigrationTask task = new _0350_FixTreatmentEffectScoreGapMigrationTask(session, 350, updateTimestampVersion);
                        RunCustomMigration(factory, task);
                    }
                }

                if (updateTimestampVersion < 435)
                {
                    using (var session = factory.CreateDataAccessProcessor())
                    {
                        IMigrationTask task = new _0435_PopulateScoreRangeToTriggerAndEffectMigrationTask(session, 435, updateTimestampVersion);
                        RunCustomMigration(factory, task);
                    }
                }

                return updateTimestampVersion;
            }
        }

        /// <summary>
        /// If a task throws, the exception is logged and the schema is migrated down to the task's
        /// VersionID. The same exception is then rethrown with its stack trace. A failure inside
        /// MigrateDown would replace it.
        /// </summary>
        private void RunCustomMigration(IDataComponentFacade factory, IMigrationTask migrationTask)
        {
            try
            {
                migrationTask.Execute();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);

                // revert database to the task's version in the event of an error
                factory.MigrateDown(migrationTask.VersionID);

                // throw the original exception
                throw;
            }
        }
    }
}
