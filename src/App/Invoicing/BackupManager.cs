/*
 * Copies the main database file and every matching file in the privacy folder into a backup
 * folder, each renamed with one shared timestamp, then prunes old copies. CreateBackups creates
 * the folder and runs a database command through DatabaseBootstrap before each copy. It then calls
 * CleanupOldBackups, which sorts copies by creation time and keeps the newest MaxBackups for each
 * source. All paths come from static fields resolved once under the user's application data
 * folder. Every failure is swallowed, so callers never see an exception and may be left with a
 * partial backup.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using System.Data;

namespace App.Invoicing
{
    /// <summary>
    /// Gestisce backup automatici del database e dei file privacy
    /// </summary>
    public static class BackupManager
    {
        /// <summary>
        /// These paths are fixed when the class is first used, and AppFolder is the root for the
        /// backup folder, the database file and the privacy folder.
        /// </summary>
        private static readonly string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static readonly string AppFolder = Path.Combine(AppDataFolder, Localization.AppStrings.bA());
        private static readonly string BackupFolder = Path.Combine(AppFolder, Localization.AppStrings.kV());
        private static readonly string DatabasePath = Path.Combine(AppFolder, Localization.AppStrings.kv());
        private static readonly string PrivacyFolder = Path.Combine(AppFolder, Localization.AppStrings.kW());
        
        /// <summary>
        /// The limit applies separately to the main copies and to each group of privacy copies, so
        /// with 10 a twelfth copy causes the two oldest to be deleted.
        /// </summary>
        private static readonly int MaxBackups = 10; // Numero massimo di backup da mantenere

        /// <summary>
        /// Esegue il backup del database e dei file privacy
        /// </summary>
        public static void CreateBackups()
        {
            // Any uncaught exception from a flush or copy ends the run silently, so later files
            // and the cleanup step are skipped once one step fails.
            try
            {
                // Crea directory backup se non esiste
                if (!Directory.Exists(BackupFolder))
                    Directory.CreateDirectory(BackupFolder);

                // Data e ora per il nome del backup
                string timestamp = DateTime.Now.ToString(Localization.AppStrings.kR());

                // Backup database principale
                if (File.Exists(DatabasePath))
                {
                    // Esegui checkpoint prima del backup per forzare la scrittura delle modifiche
                    using (SqliteConnection conn = DatabaseBootstrap.OpenConnection())
                    {
                        // Open is called only if the helper returned the connection closed, so
                        // either state works.
                        if (conn.State != ConnectionState.Open)
                            conn.Open();
                        
                        using (SqliteCommand cmd = conn.CreateCommand())
                        {
                            // The command runs before the copy so the file on disk holds the
                            // changes, and a failure here aborts the whole backup, unlike in the
                            // privacy loop below.
                            cmd.CommandText = Localization.AppStrings.kr();
                            cmd.ExecuteNonQuery();
                        }
                    }
                    
                    // The name is kS, then the timestamp, then ks, and because overwrite is true a
                    // second run within the same timestamp replaces the earlier copy.
                    string backupPath = Path.Combine(BackupFolder, Localization.AppStrings.kS() + timestamp + Localization.AppStrings.ks());
                    File.Copy(DatabasePath, backupPath, true);
                }

                // Backup database privacy
                if (Directory.Exists(PrivacyFolder))
                {
                    var privacyDir = new DirectoryInfo(PrivacyFolder);
                    var privacyFiles = privacyDir.GetFiles(Localization.AppStrings.kT());
                    foreach (var privacyFile in privacyFiles)
                    {
                        var sourcePath = privacyFile.FullName;
                        // The file is checked again because one listed by GetFiles may be gone by
                        // the time the loop reaches it.
                        if (File.Exists(sourcePath))
                        {
                            // Forza checkpoint prima della copia
                            using (SqliteConnection conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = sourcePath }.ToString()))
                            {
                                if (conn.State != ConnectionState.Open)
                                    conn.Open();
                                
                                using (SqliteCommand cmd = conn.CreateCommand())
                                {
                                    cmd.CommandText = Localization.AppStrings.kr();
                                    // A failure here is ignored so that one file's flush problem
                                    // does not stop its copy.
                                    try
                                    {
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                        // Se non riesce, procede comunque con la copia
                                    }
                                }
                            }
                            
                            // The base name comes before the kt separator, and CleanupOldBackups
                            // later splits on that separator to group copies by source file.
                            string backupName = Path.GetFileNameWithoutExtension(privacyFile.Name) + Localization.AppStrings.kt() + timestamp + Localization.AppStrings.ks();
                            string backupPath = Path.Combine(BackupFolder, backupName);
                            File.Copy(sourcePath, backupPath, true);
                        }
                    }
                }

                // Rimuovi backup vecchi
                CleanupOldBackups();
            }
            catch (Exception) { /* Backup fallito, ma non critico */ }
        }

        /// <summary>
        /// Rimuove i backup più vecchi mantenendo solo i più recenti
        /// </summary>
        private static void CleanupOldBackups()
        {
            try
            {
                if (!Directory.Exists(BackupFolder))
                    return;

                // Backup database principale
                var backupDir = new DirectoryInfo(BackupFolder);
                // Copies are sorted newest first by CreationTime, so Skip(MaxBackups) below takes
                // only the oldest surplus.
                var mainBackups = backupDir.GetFiles(Localization.AppStrings.kU()).OrderByDescending(f => f.CreationTime).ToList();

                if (mainBackups.Count > MaxBackups)
                {
                    var toDelete = mainBackups.Skip(MaxBackups).ToList();
                    foreach (var file in toDelete)
                    {
                        try
                        {
                            // Each delete has its own try so a locked file does not stop removal
                            // of the others.
                            file.Delete();
                        }
                        catch { /* Ignora errori di eliminazione */ }
                    }
                }

                // Backup database privacy
                var privacyBackups = backupDir.GetFiles(Localization.AppStrings.ku())
                    .Where(f => !f.Name.StartsWith(Localization.AppStrings.kS()))
                    .ToList();

                // Main copies were excluded above by their kS prefix so they are not counted in a
                // privacy group. The key is the name up to the first kt separator, and if the
                // separator is missing or at position 0 the whole name is the key, so that file
                // forms its own group and is never pruned.
                var groups = privacyBackups.GroupBy(f =>
                {
                    string name = f.Name;
                    var parts = name.IndexOf(Localization.AppStrings.kt());
                    return parts > 0 ? name.Substring(0, parts) : name;
                });

                foreach (var group in groups)
                {
                    var ordered = group.OrderByDescending(f => f.CreationTime).ToList();
                    // This follows the same rule as the main copies, so 11 copies of one source
                    // keep the newest 10 and delete one.
                    if (ordered.Count > MaxBackups)
                    {
                        var toDelete = ordered.Skip(MaxBackups).ToList();
                        foreach (var file in toDelete)
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch { /* Ignora errori */ }
                        }
                    }
                }
            }
            catch (Exception) { /* Pulizia backup fallita, ma non critico */ }
        }
    }
}
