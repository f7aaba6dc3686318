/*
 * Manages a keyed local SQLite database plus one separate database file per year, which is
 * attached to every connection the code opens. OpenConnection is the single entry point that
 * applies the key, runs setup statements and attaches the file for StoredYear. ExecuteGuarded and
 * ExecuteScalarGuarded route statements through it. They refuse three kinds of statement whenever
 * StoredYear differs from the clock's year. MigrateSchema must run LoadStoredYear before it opens
 * a connection, so that the right yearly file is attached and migrated, and it then seeds missing
 * rows idempotently.
 */
using Dapper;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>
    /// All state is static and shared by every caller in the process, so a change to StoredYear
    /// affects every later connection and guard check.
    /// </summary>
    public static class DatabaseBootstrap
    {
        static readonly string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// appFolder is already set when the constructor calls GetDatabasePath.
        /// </summary>
        static readonly string appFolder = Path.Combine(appDataFolder, Localization.AppStrings.bA());

        static readonly string databasePath;

        /// <summary>
        /// Spliced directly into command text by OpenConnection, CreateDatabaseFile and
        /// LoadStoredYear, so all three use the same key.
        /// </summary>
        static string databaseKey;

        /// <summary>
        /// Built from the same AppStrings.oZ value as databaseKey, character by character, then
        /// frozen.
        /// </summary>
        static readonly SecureString password;

        /// <summary>
        /// Holds the year as a string, because IsYearStale compares it as text with
        /// DateTime.Now.Year.ToString().
        /// </summary>
        static string storedYear;

        static DatabaseBootstrap()
        {
            databasePath = GetDatabasePath();
            databaseKey = Localization.AppStrings.oZ();

            // Defaults to the clock's year until LoadStoredYear replaces it with a saved value.
            storedYear = DateTime.Now.Year.ToString();

            password = new SecureString();

            foreach (char character in Localization.AppStrings.oZ())
            {
                password.AppendChar(character);
            }

            // After MakeReadOnly, any further AppendChar throws, so the exposed instance cannot be
            // altered by callers.
            password.MakeReadOnly();

        }
        /// <summary>
        /// Returns the same shared read-only instance on every call; callers must not dispose it,
        /// or every later reader loses it.
        /// </summary>
        public static SecureString SecurePassword
        {
            get { return password; }
        }

        public static string StoredYear
        {
            get { return storedYear; }
            set { storedYear = value; }
        }

        /// <summary>
        /// Ensures appFolder exists as a side effect, so the database file can be created inside it
        /// on first open.
        /// </summary>
        private static string GetDatabasePath()
        {
            if (!Directory.Exists(appFolder))
            {
                Directory.CreateDirectory(appFolder);
            }
            return Path.Combine(appFolder, Localization.AppStrings.kv());
        }

        /// <summary>
        /// Compares strings on every read, so it becomes true as soon as the clock passes into a
        /// year that differs from StoredYear, without any reload.
        /// </summary>
        public static bool IsYearStale
        {
            get
            {
                string currentYear = DateTime.Now.Year.ToString();
                return StoredYear != currentYear;
            }
        }
        /// <summary>
        /// Returns the affected row count, or 0 when the stale-year guard refuses the statement, so
        /// callers cannot tell a refusal from a statement that matched no rows.
        /// </summary>
        public static int ExecuteGuarded(string sql, object param = null, IDbTransaction transaction = null, bool showWarning = true)
        {
            // Trimming and uppercasing make the prefix test ignore leading whitespace and case; "
            // abc ..." becomes "ABC ..." before StartsWith runs.
            string operation = sql.Trim().ToUpper();
            if (IsYearStale)
            {
                // Statements that start with any other text still run even when the year is stale.
                if (operation.StartsWith(Localization.AppStrings.Pa()) || operation.StartsWith(Localization.AppStrings.PB()) || operation.StartsWith(Localization.AppStrings.Pb()))
                {
                    // showWarning lets batch callers suppress the error dialog while still getting
                    // 0 back.
                    if (showWarning)
                    {
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.PC(), Localization.AppStrings.Pc()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.PD(), Localization.AppStrings.Pd()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return 0;
                }
            }
            // With a transaction, the statement runs on the transaction's own connection, which is
            // left open for the caller to commit or roll back.
            if (transaction != null && transaction.Connection != null)
            {
                return transaction.Connection.Execute(sql, param, transaction);
            }
            // OpenConnection already returns an open connection with the yearly file attached; the
            // using block disposes it after this one statement.
            using (IDbConnection connection = OpenConnection())
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();

                }
                return connection.Execute(sql, param, null);
            }
        }

        /// <summary>
        /// Same guard and connection handling as ExecuteGuarded, but returns the first column of
        /// the first row converted to int, and 0 when refused.
        /// </summary>
        public static int ExecuteScalarGuarded(string sql, object param = null, IDbTransaction transaction = null, bool showWarning = true)
        {
            string operation = sql.Trim().ToUpper();
            if (IsYearStale)
            {
                if (operation.StartsWith(Localization.AppStrings.Pa()) || operation.StartsWith(Localization.AppStrings.PB()) || operation.StartsWith(Localization.AppStrings.Pb()))
                {
                    if (showWarning)
                    {
                        MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.PC(), Localization.AppStrings.Pc()).Replace(Localization.AppStrings.j(), Localization.AppStrings.K()), Bootstrap.Translate(Localization.AppStrings.PD(), Localization.AppStrings.Pd()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return 0;
                }
            }
            if (transaction != null && transaction.Connection != null)
            {
                return transaction.Connection.ExecuteScalar<int>(sql, param, transaction);
            }
            using (IDbConnection connection = OpenConnection())
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                int res = connection.ExecuteScalar<int>(sql, param, null);
                return res;
            }
        }

        /// <summary>
        /// Despite the parameter name, callers pass StoredYear, so each year maps to its own file
        /// in the kW subfolder, and the folder is created if missing.
        /// </summary>
        public static string GetNamedDbPath(string fullPath)
        {
            string backupFolder = Path.Combine(appFolder, Localization.AppStrings.kW());
            if (!Directory.Exists(backupFolder))
            {
                Directory.CreateDirectory(backupFolder);
            }
            return Path.Combine(backupFolder, Localization.AppStrings.PE() + fullPath + Localization.AppStrings.ks());
        }

        /// <summary>
        /// The returned connection is open, and the caller owns and must dispose it.
        /// </summary>
        public static SqliteConnection OpenConnection()
        {
            SqliteConnection connection = new SqliteConnection(Localization.AppStrings.oz() + databasePath + Localization.AppStrings.PA());
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                // The key statement is the first command run on the connection, ahead of the setup
                // statements and the query below.
                command.CommandText = Localization.AppStrings.Pe() + databaseKey + Localization.AppStrings.Bm();
                command.ExecuteNonQuery();
            }

            // The three setup statements reuse one command object and run in a fixed order on
            // every open connection.
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = Localization.AppStrings.PF();
                command.ExecuteNonQuery();
                command.CommandText = Localization.AppStrings.Pf();
                command.ExecuteNonQuery();
                command.CommandText = Localization.AppStrings.PG();
                command.ExecuteNonQuery();
            }

            // The flag becomes true when any row from the Pg query has a PH column equal to Ph,
            // compared without regard to case; only then is the attach skipped.
            bool isEncrypted = false;
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = Localization.AppStrings.Pg();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (reader[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.Ph(), StringComparison.OrdinalIgnoreCase))
                        {
                            isEncrypted = true;
                            // Stops at the first match, because one matching row is enough.
                            break;
                        }
                    }
                }
            }

            if (!isEncrypted)
            {
                // The attached file follows StoredYear, so LoadStoredYear or the StoredYear setter
                // must run before this call to attach a year other than the default.
                string attachPath = GetNamedDbPath(StoredYear);
                if (!File.Exists(attachPath))
                {
                    CreateDatabaseFile(attachPath);
                }
                // Two Replace calls rewrite characters in the path before it is spliced between
                // literal pieces of the attach command, because the path is not passed as a
                // parameter.
                string escapedPath = attachPath.Replace(Localization.AppStrings.Bj(), Localization.AppStrings.BK()).Replace(Localization.AppStrings.Bk(), Localization.AppStrings.BL());
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // The attach statement uses the same databaseKey as the main file.
                    command.CommandText = Localization.AppStrings.Bl() + escapedPath + Localization.AppStrings.PI() + databaseKey + Localization.AppStrings.Bm();
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        /// <summary>
        /// Prepares a yearly file: it makes sure the directory exists, applies the key and runs Pi.
        /// It is also called on a file that already exists, so Pi runs again there.
        /// </summary>
        public static void CreateDatabaseFile(string path)
        {
            string directoryPath = Path.GetDirectoryName(path);
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            using (SqliteConnection connection = new SqliteConnection(Localization.AppStrings.oz() + path + Localization.AppStrings.PA()))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = Localization.AppStrings.Pe() + databaseKey + Localization.AppStrings.Bm();
                    command.ExecuteNonQuery();
                    command.CommandText = Localization.AppStrings.Pi();
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Any exception, including the one rethrown after a rollback, is caught below and
        /// rethrown, so a failure partway through skips all later steps and reaches the
        /// caller.
        /// </summary>
        public static void MigrateSchema()
        {
            try
            {
                // This must run before OpenConnection, because both the attached file and the
                // archive path below depend on StoredYear.
                LoadStoredYear();
                using (SqliteConnection connection = OpenConnection())
                {
                    // The eleven-statement batch runs only when the PJ query returns at least one
                    // row.
                    if (connection.Query<string>(Localization.AppStrings.PJ()).ToList().Count > 0)
                    {
                        CreateDatabaseFile(GetNamedDbPath(StoredYear));
                        // The batch is all or nothing: a failure in any statement rolls back every
                        // earlier one.
                        using (SqliteTransaction transaction = connection.BeginTransaction())
                        {
                            try
                            {
                                connection.Execute(Localization.AppStrings.Pj(), null, transaction);

                                connection.Execute(Localization.AppStrings.PK(), null, transaction);
                                connection.Execute(Localization.AppStrings.Pk(), null, transaction);
                                connection.Execute(Localization.AppStrings.PL(), null, transaction);
                                connection.Execute(Localization.AppStrings.Pl(), null, transaction);
                                connection.Execute(Localization.AppStrings.PM(), null, transaction);
                                connection.Execute(Localization.AppStrings.Pm(), null, transaction);
                                connection.Execute(Localization.AppStrings.PN(), null, transaction);
                                connection.Execute(Localization.AppStrings.Pn(), null, transaction);
                                connection.Execute(Localization.AppStrings.PO(), null, transaction);
                                connection.Execute(Localization.AppStrings.Po(), null, transaction);
                                connection.Execute(Localization.AppStrings.PP(), null, transaction);
                                transaction.Commit();
                                // The dialog shows StoredYear between two translated texts, each
                                // joined by the AppStrings.o separator.
                                MessageBox.Show(Bootstrap.Translate(Localization.AppStrings.Pp(), Localization.AppStrings.PQ()) + Localization.AppStrings.o() + StoredYear + Localization.AppStrings.o() + Bootstrap.Translate(Localization.AppStrings.Pq(), Localization.AppStrings.PR()), Bootstrap.Translate(Localization.AppStrings.Pr(), Localization.AppStrings.PS()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception e)
                            {
                                transaction.Rollback();
                                // The rethrown message joins the translated text and the original
                                // message with the H separator; the outer catch passes it on.
                                throw new Exception(Bootstrap.Translate(Localization.AppStrings.Ps(), Localization.AppStrings.PT()) + Localization.AppStrings.H() + e.Message);
                            }
                        }
                    }
                    // Each seed block below follows one pattern: run a statement, read the
                    // existing rows, then insert a row only if no row's PH column matches the
                    // expected value ignoring case. Running it again adds no duplicates.
                    connection.Execute(Localization.AppStrings.Pt());
                    var counItems = connection.Query(Localization.AppStrings.PU()).ToList();

                    if (!counItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.ZG(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.Pu());


                    if (!counItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.ZH(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.PV());

                    connection.Execute(Localization.AppStrings.Pv());
                    var rapItems = connection.Query(Localization.AppStrings.PW()).ToList();

                    if (!rapItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.aAq(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.Pw());

                    if (!rapItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.aAR(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.PX());

                    connection.Execute(Localization.AppStrings.Px());
                    connection.Execute(Localization.AppStrings.PY());
                    connection.Execute(Localization.AppStrings.Py());
                    // Each of the six ids is bound to the pC parameter and sent through the same
                    // pc statement, one Execute call per id.
                    string[] operationIds = { Localization.AppStrings.PZ(), Localization.AppStrings.Pz(), Localization.AppStrings.pA(), Localization.AppStrings.pa(), Localization.AppStrings.pB(), Localization.AppStrings.pb() };
                    foreach (var operationId in operationIds)
                    {
                        var parameters = new DynamicParameters();
                        parameters.Add(Localization.AppStrings.pC(), operationId);
                        connection.Execute(Localization.AppStrings.pc(), parameters);
                    }
                    var teamItems = connection.Query(Localization.AppStrings.pD()).ToList();

                    if (!teamItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.f(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.pd());

                    // Here the clock's year, not StoredYear, is concatenated into the statement
                    // text between pE and Bm.
                    if (!teamItems.Any(x => ((IDictionary<string, object>)x)[Localization.AppStrings.PH()].ToString().Equals(Localization.AppStrings.aAr(), StringComparison.OrdinalIgnoreCase)))
                        connection.Execute(Localization.AppStrings.pE() + DateTime.Now.Year + Localization.AppStrings.Bm());

                    connection.Execute(Localization.AppStrings.pe());
                    connection.Execute(Localization.AppStrings.pF());
                    connection.Execute(Localization.AppStrings.pf());
                    connection.Execute(Localization.AppStrings.pG());
                    connection.Execute(Localization.AppStrings.pg());
                    connection.Execute(Localization.AppStrings.pH());
                    connection.Execute(Localization.AppStrings.ph());
                    connection.Execute(Localization.AppStrings.pI());
                    connection.Execute(Localization.AppStrings.pi());
                    // Runs pj only when the pJ count is zero, so the seeding happens once.
                    if (connection.ExecuteScalar<int>(Localization.AppStrings.pJ()) == 0)
                    {
                        connection.Execute(Localization.AppStrings.pj());
                    }
                    // When the pK count is zero, the clock's year is passed as the pk parameter to
                    // pL.
                    if (connection.ExecuteScalar<int>(Localization.AppStrings.pK()) == 0)
                    {
                        string currentYear = DateTime.Now.Year.ToString();

                        var currentYearParam = new DynamicParameters();
                        currentYearParam.Add(Localization.AppStrings.pk(), currentYear);
                        connection.Execute(Localization.AppStrings.pL(), currentYearParam);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the saved year without OpenConnection, so no setup statements or attach run. A
        /// null or empty value leaves StoredYear unchanged.
        /// </summary>
        public static void LoadStoredYear()
        {
            try
            {
                // A plain connection is used here because OpenConnection would attach the file for
                // the old StoredYear before the saved value is known.
                using (SqliteConnection connection = new SqliteConnection(Localization.AppStrings.oz() + databasePath + Localization.AppStrings.PA()))
                {
                    connection.Open();
                    using (SqliteCommand command = connection.CreateCommand())
                    {

                        command.CommandText = Localization.AppStrings.Pe() + databaseKey + Localization.AppStrings.Bm();
                        command.ExecuteNonQuery();
                    }
                    string savedValue = connection.ExecuteScalar<string>(Localization.AppStrings.pl());
                    if (!string.IsNullOrEmpty(savedValue))
                    {
                        StoredYear = savedValue;
                    }
                }
            }
            catch
            {
                // Any failure, such as an unreadable file or a failed query, resets StoredYear to
                // the clock's year, which makes IsYearStale false.
                StoredYear = DateTime.Now.Year.ToString();

            }
        }
    }


}
