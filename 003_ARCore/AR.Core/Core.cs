/*
 * Builds one read-only description of the AR.Core assembly from its assembly attributes and
 * version. Every caller of GetThis gets that same Core object. The static initializer runs the
 * private constructor, which fills Info and Version once. Only the references are readonly, so the
 * fields of TARInfo and TARVersion stay writable.
 */
namespace AR.Core
{
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Description of AR.Core, as its assembly attributes give it.
    /// </summary>
    public class TARInfo
    {
        public String Author;
        public String Copyright;
        public String Description;
        public String HomePage;
        public String Name;
        public String Title;
    }

    /// <summary>
    /// Version of AR.Core, as its assembly version gives it.
    /// </summary>
    public class TARVersion
    {
        public int MajorVersion;
        public int MinorVersion;
        public int BuildNumber;
        public int Revision;
    }

    /// <summary>
    /// The .NET core of AR; GetThis hands out its one instance.
    /// </summary>
    public class Core
    {
        /// <summary>
        /// If the constructor throws, for example over a missing attribute, type initialization
        /// fails. The first GetThis then gets a TypeInitializationException, and so does every
        /// later call.
        /// </summary>
        static readonly Core instance = new Core();

        public readonly TARInfo Info;
        public readonly TARVersion Version;

        public static Core GetThis()
        {
            return instance;
        }

        Core()
        {
            Assembly assembly = typeof(Core).Assembly;
            Info = new TARInfo();
            // GetCustomAttribute gives null when the attribute is absent, so this line and the
            // similar ones below throw a NullReferenceException if the assembly lacks that
            // attribute.
            Info.Author = assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            Info.Copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            Info.Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
            // This takes the first metadata entry with the key "HomePage" and ignores other keys.
            // First throws InvalidOperationException when there is no such entry.
            Info.HomePage = assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "HomePage").Value;
            Info.Name = assembly.GetName().Name;
            Info.Title = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            Version version = assembly.GetName().Version;
            this.Version = new TARVersion();
            this.Version.MajorVersion = version.Major;
            this.Version.MinorVersion = version.Minor;
            this.Version.BuildNumber = version.Build;
            this.Version.Revision = version.Revision;
        }
    }
}
