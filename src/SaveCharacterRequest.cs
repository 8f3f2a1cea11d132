/*
 * Wraps a full CharacterData snapshot with a SaveId string that identifies this save.
 */
namespace Rookgaard.Account.Contracts;

public sealed class SaveCharacterRequest
{
	public string? SaveId { get; set; }
	public CharacterData? Character { get; set; }
}
