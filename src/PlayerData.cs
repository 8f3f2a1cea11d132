/*
 * Describes a character's full saved state as nested data objects. CharacterData is the root and
 * holds stats, position, outfit, and lists of skills, items, storages, hotbar slots and templates,
 * conditions, VIP entries, bestiary, exploration and kills. Items nest through Contents into
 * container trees of any depth. Several members are typed as object, so their shape is not fixed
 * by this contract. Some list properties are nullable and others are not, so code reading them
 * must handle null on the nullable ones.
 */
namespace Rookgaard.Account.Contracts;

using System.Collections.Generic;

public sealed class PositionData
{
	public int X { get; set; }
	public int Y { get; set; }
	public int Z { get; set; }
}

public sealed class SkillData
{
	public string? Skill { get; set; }
	public int Level { get; set; }
	public long Tries { get; set; }
}

public sealed class ItemData
{
	public string? Slot { get; set; }
	public string? Item { get; set; }
	public int Count { get; set; }
	public int? Charges { get; set; }
	public long? DurationMs { get; set; }
	public int? ActionId { get; set; }
	public string? Text { get; set; }
	/// <summary>
	/// Attrs is untyped, so its keys and values are not constrained here; ConditionData.Data is
	/// passed to clients the same way.
	/// </summary>
	public object? Attrs { get; set; }
	/// <summary>
	/// ItemData is recursive: a container's items are themselves ItemData with their own Contents,
	/// so any walk over a character's items must recurse.
	/// </summary>
	public List<ItemData>? Contents { get; set; }
	public bool LootContainer { get; set; }
}

public sealed class BestiaryData
{
	public string? Monster { get; set; }
	public int Kills { get; set; }
	public long FirstKillAt { get; set; }
}

public sealed class PlayerKillData
{
	/// <summary>
	/// Unlike CharacterData.Id and the other character ids here, which are strings, this victim id
	/// is a long, so matching the two needs a conversion.
	/// </summary>
	public long VictimCharacterId { get; set; }
	public string? VictimName { get; set; }
	public long At { get; set; }
	public bool Unjustified { get; set; }
	public bool Avenged { get; set; }
}

public sealed class ExploredData
{
	public int Z { get; set; }
	/// <summary>
	/// Blocks is a list of ints grouped under the floor given by Z.
	/// </summary>
	public List<int> Blocks { get; set; }
}

public sealed class StorageData
{
	/// <summary>
	/// Storage entries are plain long key and value pairs.
	/// </summary>
	public long Key { get; set; }
	public long Value { get; set; }
}

public sealed class HotbarData
{
	public string? Key { get; set; }
	public string? Kind { get; set; }
	public string? Ref { get; set; }
	public string? Mode { get; set; }
	public string? Parameter { get; set; }
	public string? SetBy { get; set; }
}

/// <summary>
/// A named, timestamped set of hotbar slots, with SecondRow as a flag stored alongside them.
/// </summary>
public sealed class HotbarTemplateData
{
	public string? Name { get; set; }
	public bool SecondRow { get; set; }
	public long CreatedAt { get; set; }
	public long UpdatedAt { get; set; }
	public List<HotbarData> Slots { get; set; }
}

public sealed class HotbarTemplateChangeData
{
	public string? From { get; set; }
	public string? To { get; set; }
}

public sealed class AimModeData
{
	public string? Ref { get; set; }
	public string? Mode { get; set; }
}

public sealed class ConditionData
{
	public string? Type { get; set; }
	public long TicksMs { get; set; }
	// Free-form per-type payload, passed to clients the same way Attrs is.
	public object? Data { get; set; }
}

public sealed class VipData
{
	public string? FriendCharacterId { get; set; }
	public string? Note { get; set; }
	public bool Notify { get; set; }
	/// <summary>
	/// Groups is a non-nullable list of group names, while CharacterData.VipGroups is nullable.
	/// </summary>
	public List<string> Groups { get; set; }

	// Transient: the friend's name as last seen by whatever server holds them
	// online. Never persisted with the entry; null when not known.
	public string? Name { get; set; }
}

public sealed class CharacterRef
{
	/// <summary>
	/// A minimal character reference carrying only id, name and a Hidden flag.
	/// </summary>
	public string? Id { get; set; }
	public string? Name { get; set; }
	public bool Hidden { get; set; }
}

public sealed class CharacterData
{
	public string? Id { get; set; }
	public string? AccountId { get; set; }
	public string? Name { get; set; }
	public string? World { get; set; }
	public string? Sex { get; set; }
	public string? Vocation { get; set; }
	public bool Promoted { get; set; }
	public int Level { get; set; }
	public long Experience { get; set; }
	public int Health { get; set; }
	public int HealthMax { get; set; }
	public int Mana { get; set; }
	public int ManaMax { get; set; }
	public long Capacity { get; set; }
	public int Soul { get; set; }
	public PositionData? Position { get; set; }
	public string? Town { get; set; }
	public OutfitChoice? Look { get; set; }
	public int MagicLevel { get; set; }
	public long ManaSpent { get; set; }
	public long Balance { get; set; }       // bank gold
	public int Blessings { get; set; }
	public int StaminaMinutes { get; set; }
	public string? CreatedAt { get; set; }   // account-service-owned
	public string? LastLoginAt { get; set; } // account-service-owned
	public string? LastLogoutAt { get; set; } // account-service-owned
	public long OnlineSeconds { get; set; } // account-service-owned
	/// <summary>
	/// Skills, Items, Storages, Hotbar, AimModes, HotbarTemplates and HotbarTemplateChanges are
	/// declared non-nullable, while Conditions, Vip, VipGroups, LootSkip, Bestiary, ItemsSeen,
	/// Explored and Kills are nullable.
	/// </summary>
	public List<SkillData> Skills { get; set; }
	public List<ItemData> Items { get; set; }
	public List<StorageData> Storages { get; set; }
	public List<HotbarData> Hotbar { get; set; }
	public List<AimModeData> AimModes { get; set; }
	/// <summary>
	/// UiLayout and Settings are untyped objects whose structure this contract does not define.
	/// </summary>
	public object? UiLayout { get; set; }
	public object? Settings { get; set; }
	public List<ConditionData>? Conditions { get; set; }
	public List<VipData>? Vip { get; set; }
	public List<string>? VipGroups { get; set; }
	public List<HotbarTemplateData> HotbarTemplates { get; set; }
	public string? HotbarTemplate { get; set; }
	public List<HotbarTemplateChangeData> HotbarTemplateChanges { get; set; }
	/// <summary>
	/// AutoPick is a nullable bool, so null stays distinct from an explicit false.
	/// </summary>
	public bool? AutoPick { get; set; }
	public List<string>? LootSkip { get; set; }
	public List<BestiaryData>? Bestiary { get; set; }
	public List<string>? ItemsSeen { get; set; }
	public List<ExploredData>? Explored { get; set; }
	public string? Skull { get; set; }
	/// <summary>
	/// SkullUntil is a long timestamp paired with the Skull string.
	/// </summary>
	public long SkullUntil { get; set; }
	public List<PlayerKillData>? Kills { get; set; }

	public string? TrackedQuest { get; set; }

	public bool TrackedByPlayer { get; set; }
}
