namespace Rookgaard.Account.Contracts;

/// <summary>
/// One change to a character, applied once per OpId even when the same request is resubmitted.
/// </summary>
public sealed class OperationRequest
{
	// Client idempotency key. Retry: resubmit. Success: ok with the same OpId.
	public string? OpId { get; set; }
	public string? CharacterId { get; set; }

	public string? Kind { get; set; }
	// Normalized kind-specific JSON. Its own bytes are the op's fingerprint, so
	// two kinds that can't collide in meaning must not share a body shape.
	public object? Changes { get; set; }
}

public sealed class OperationResponse
{
	public string? OpId { get; set; }
	public object? Result { get; set; }
	/// <summary>
	/// True when this OpId was already applied and the earlier result is being returned.
	/// </summary>
	public bool Repeated { get; set; }
}
