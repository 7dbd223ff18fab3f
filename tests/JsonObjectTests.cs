using System;
using System.Collections.Generic;
using Kotlinx.Serialization.Json;
using Xunit;
using static JavaObjects;

public class JsonObjectTests {
	/// <summary>
	/// The second argument to Primitive decides how a value prints: "b" prints quoted with its
	/// inner quote escaped, while "a" prints as the bare number 1.
	/// </summary>
	static readonly JsonObject sample = new (new Dictionary<string, JsonElement> {
		["a"] = Primitive<JsonElement> ("1", false),
		["b"] = Primitive<JsonElement> ("x\"y", true),
	});

	[Fact]
	public void AnswersQueriesAndPrintsItsText ()
	{
		Assert.Equal (2, sample.Size);
		Assert.False (sample.IsEmpty);
		Assert.Equal (["a", "b"], sample.Keys);
		Assert.Equal ("\"x\\\"y\"", sample.Get ("b").ToString ());
		Assert.True (sample.ContainsKey ("a"));
		Assert.False (sample.ContainsKey ("c"));
		Assert.True (sample.ContainsValue (Primitive<JsonElement> ("1", false)));
		Assert.Equal ("{\"a\":1,\"b\":\"x\\\"y\"}", sample.ToString ());
		Assert.Equal (sample, new JsonObject (new Dictionary<string, JsonElement> { ["a"] = sample.Get ("a"), ["b"] = sample.Get ("b") }));
		Assert.Equal ("kotlinx.serialization.json.JsonObject", JsonObject.CompanionField.Serializer ().Descriptor!.SerialName);
	}

	[Fact]
	public void RefusesChanges ()
	{
		var element = Primitive<JsonElement> ("2", false);
		Assert.ThrowsAny<Exception> (() => sample.Put ("c", element));
		Assert.ThrowsAny<Exception> (() => sample.PutAll (new Dictionary<string, JsonElement> { ["c"] = element }));
		Assert.ThrowsAny<Exception> (() => sample.Remove ((Java.Lang.Object) "a"));
		Assert.ThrowsAny<Exception> (() => sample.Replace ("a", element));
		Assert.ThrowsAny<Exception> (() => sample.Clear ());
		// The size is still 2 after every failed call, so none of them left a partial change
		// behind.
		Assert.Equal (2, sample.Size);
	}
}
