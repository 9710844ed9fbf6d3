/*
 * Holds string constants that identify this assembly, its design-time assembly and its localized
 * string resources, plus one resource customizer shared across the assembly.
 */
namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using System;

	class AssemblyRef
	{
        /// <summary>
        /// Base Resource Name for string localization
        /// </summary>
        public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.ExcelExport.strings";

        internal const string AssemblyPrefix = "Infragistics4";
        internal const string DesignAssemblyPrefix = "Infragistics4";
        /// <summary>
        /// A full assembly-qualified name, so a type can be resolved from it by name at run time
        /// without a compile-time reference.
        /// </summary>
        public const string Design = "Infragistics4.Win.v19.2.Design, Version=19.2.20192.302, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        internal const string AssemblyName = "Infragistics4.Win.UltraWinGrid.ExcelExport.v19.2";
        internal const string AssemblyProduct = "Infragistics4.Win.UltraWinGrid.ExcelExport";
        internal const string AssemblyDescriptionBase = "Infragistics UltraWinGrid Excel Export class library";
        internal const string Configuration = "Release";
        internal const string ProductTitleSuffix = "";
	}

	internal class ResourceCustomizerLocator
	{
        /// <summary>
        /// Created once, when the class is first used, and then shared by every caller in the
        /// assembly.
        /// </summary>
        internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
	}
}
