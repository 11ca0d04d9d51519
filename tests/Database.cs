using System;
using System.IO;
using NHUtils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quameroer.Tests
{
    /// <summary>
    /// One database for the test run, made the way a new user makes it: SchemaGen run in an empty
    /// folder. The tests' own NHibernate settings are the shipped ones with the file's full path.
    /// </summary>
    internal static class Database
    {
        private static readonly Lazy<string> _folder = new Lazy<string>(Create);

        public static string Folder => _folder.Value;

        public static string SchemaGenOutput { get; private set; }

        public static string Exe(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        private static string Create()
        {
            Environment.SetEnvironmentVariable("FIREBIRD_LOCK", TestSupport.NewFolder("quameroer-fb-lock"));
            var folder = TestSupport.NewFolder("quameroer-db");
            SchemaGenOutput = TestSupport.Run(Exe("SchemaGen.exe"), "", workDir: folder);
            Assert.Equal(0, TestSupport.LastExitCode);

            var config = System.IO.File.ReadAllText(Exe("hibernate.cfg.xml"))
                .Replace("Database=nhibernate.fdb", "Database=" + Path.Combine(folder, "nhibernate.fdb"));
            var configPath = Path.Combine(folder, "hibernate.cfg.xml");
            System.IO.File.WriteAllText(configPath, config);
            NHibernateHelper.Init(configurationFilePath: configPath);
            return folder;
        }
    }
}
