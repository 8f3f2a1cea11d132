/*
 * Checks that the code purposes list holds four named purposes but not a bare "reset", and that a
 * character save request keeps nested containers and a free-form attribute object through a JSON
 * round trip.
 */
namespace Rookgaard.Account.Contracts.Tests;

using System.Linq;
using System.Text.Json;
using Xunit;

public class ContractTests
{
	/// <summary>
	/// Web defaults let the camelCase keys in the body bind to the request's properties.
	/// </summary>
	private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

	[Fact]
	public void ResendPurpose_IsCheckedAgainstEveryCodePurpose()
	{
		Assert.All(new[] { "confirm-email", "reset-password", "change-email", "delete-account" },
			purpose => Assert.Contains(purpose, CodePurposes.All));
		Assert.DoesNotContain("reset", CodePurposes.All);
	}

	[Fact]
	public void SaveCharacterRequest_CarriesNestedItemsAndFreeFormPayloadThroughJson()
	{
		const string body = """
			{"saveId":"s-1","character":{"id":"c-1","name":"Eryn","level":8,
			"items":[{"slot":"backpack","item":"bag","count":1,"lootContainer":true,
			"contents":[{"item":"letter","count":1,"text":"hi","attrs":{"seal":[1,2],"by":"Eryn"}}]}]}}
			""";

		var save = JsonSerializer.Deserialize<SaveCharacterRequest>(body, Web)!;
		// Reading back the reserialized text means each asserted field must survive writing as
		// well as reading.
		var again = JsonSerializer.Deserialize<SaveCharacterRequest>(JsonSerializer.Serialize(save, Web), Web)!;

		var bag = again.Character!.Items.Single();
		Assert.Equal("s-1", again.SaveId);
		Assert.True(bag.LootContainer);
		var letter = bag.Contents!.Single();
		Assert.Equal(("letter", "hi"), (letter.Item, letter.Text));
		Assert.Equal("""{"seal":[1,2],"by":"Eryn"}""", JsonSerializer.Serialize(letter.Attrs));
		Assert.Null(again.Character.Conditions);
	}
}
