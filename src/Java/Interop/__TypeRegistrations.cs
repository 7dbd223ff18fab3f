/*
 * Registers a lookup with TypeManager for the kotlinx/serialization/json Java package so its class
 * names can resolve to .NET types. The lookup builds its mapping table on first use and hands it
 * to TypeManager.LookupTypeMapping; a match is loaded with Type.GetType and a miss returns null.
 */
using System;

namespace Java.Interop {

	class __TypeRegistrations {
		/// <summary>
		/// Stays null until the first lookup fills it; each entry pairs a Java class name with a
		/// .NET type name, separated by a colon.
		/// </summary>
		static string[] package_kotlinx_serialization_json_mappings;

		/// <summary>
		/// Call this method to explicitly register the Java to .NET type mappings for the platform and all references Android libraries.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] {"kotlinx/serialization/json", },
					new Converter <string, Type> [] { lookup_kotlinx_serialization_json_package, });
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			var typeMap = TypeManager.LookupTypeMapping (mappings, javaType);
			if (typeMap == null) {
				return null;
			}
			// Type.GetType returns null if the mapped name can't be loaded, so callers get null
			// then too.
			return Type.GetType (typeMap);
		}

		static Type lookup_kotlinx_serialization_json_package (string klass)
		{
			if (package_kotlinx_serialization_json_mappings == null) {
				package_kotlinx_serialization_json_mappings = new string[] {
					"kotlinx/serialization/json/JsonDecoder$DefaultImpls:Kotlinx.Serialization.Json.IJsonDecoder/DefaultImpls",
					"kotlinx/serialization/json/JsonEncoder$DefaultImpls:Kotlinx.Serialization.Json.IJsonEncoder/DefaultImpls",
					"kotlinx/serialization/json/JsonNamingStrategy$Builtins:Kotlinx.Serialization.Json.IJsonNamingStrategy/Builtins",
				};
			}
			return Lookup (package_kotlinx_serialization_json_mappings, klass);
		}
	}
}
