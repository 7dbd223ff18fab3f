/*
 * Checks the bound JSON configuration types. A builder keeps every value set on it, a fresh
 * JsonConfiguration reports its defaults, and the enum-like ClassDiscriminatorMode and
 * DecodeSequenceMode give matching answers through Values, ValueOf, Ordinal and Entries. Each test
 * builds its own objects and shares no state.
 */
using System;
using System.Linq;
using Kotlinx.Serialization.Json;
using Xunit;
using static JavaObjects;

public class ConfigurationTests {
	[Fact]
	public void BuilderKeepsItsSettings ()
	{
		// The builder comes from JavaObjects.New, called with the class path and "()V", which is
		// the JVM descriptor for a no-argument constructor.
		var builder = New<JsonBuilder> ("kotlinx/serialization/json/JsonBuilder", "()V");
		builder.PrettyPrint = true;
		builder.PrettyPrintIndent = "\t";
		builder.ClassDiscriminator = "kind";
		builder.Lenient = true;
		builder.UseArrayPolymorphism = true;
		builder.ClassDiscriminatorMode = ClassDiscriminatorMode.None;
		Assert.True (builder.PrettyPrint);
		Assert.Equal ("\t", builder.PrettyPrintIndent);
		Assert.Equal ("kind", builder.ClassDiscriminator);
		Assert.True (builder.Lenient);
		Assert.True (builder.UseArrayPolymorphism);
		Assert.Same (ClassDiscriminatorMode.None, builder.ClassDiscriminatorMode);
		// EncodeDefaults was never set, so it still reads false, which shows the setters above
		// touched only their own settings.
		Assert.False (builder.EncodeDefaults);
	}

	[Fact]
	public void ConfigurationHasItsDefaults ()
	{
		var configuration = new JsonConfiguration ();
		Assert.False (configuration.EncodeDefaults);
		Assert.False (configuration.IsLenient);
		Assert.True (configuration.ExplicitNulls);
		Assert.Equal ("    ", configuration.PrettyPrintIndent);
		Assert.Equal ("type", configuration.ClassDiscriminator);
		Assert.Same (ClassDiscriminatorMode.Polymorphic, configuration.ClassDiscriminatorMode);
	}

	[Fact]
	public void ClassDiscriminatorModeConstantsAgree ()
	{
		// Values lists NONE at index 0, ALL_JSON_OBJECTS at 1 and POLYMORPHIC at 2, and the
		// Ordinal and Entries checks below rely on this same order.
		Assert.Equal (["NONE", "ALL_JSON_OBJECTS", "POLYMORPHIC"], ClassDiscriminatorMode.Values ().Select (m => m.Name ()));
		Assert.Equal (1, ClassDiscriminatorMode.AllJsonObjects.Ordinal ());
		Assert.Same (ClassDiscriminatorMode.Polymorphic, ClassDiscriminatorMode.ValueOf ("POLYMORPHIC"));
		Assert.Equal (3, ClassDiscriminatorMode.Entries!.Size ());
		Assert.Same (ClassDiscriminatorMode.None, ClassDiscriminatorMode.Entries.Get (0));
	}

	[Fact]
	public void DecodeSequenceModeConstantsAgree ()
	{
		Assert.Equal ([DecodeSequenceMode.WhitespaceSeparated, DecodeSequenceMode.ArrayWrapped, DecodeSequenceMode.AutoDetect], DecodeSequenceMode.Values ());
		Assert.Equal ("ARRAY_WRAPPED", DecodeSequenceMode.ArrayWrapped.ToString ());
		Assert.Same (DecodeSequenceMode.AutoDetect, DecodeSequenceMode.ValueOf ("AUTO_DETECT"));
		Assert.Same (DecodeSequenceMode.AutoDetect, DecodeSequenceMode.Entries!.Get (2));
	}

	[Fact]
	public void ValueOfAnUnknownNameFails ()
	{
		// ValueOf takes only exact names: "ALL" is just a prefix and "auto_detect" differs in
		// case, so both calls throw.
		Assert.ThrowsAny<Exception> (() => ClassDiscriminatorMode.ValueOf ("ALL"));
		Assert.ThrowsAny<Exception> (() => DecodeSequenceMode.ValueOf ("auto_detect"));
	}
}
