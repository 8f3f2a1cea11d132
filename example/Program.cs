// Mints a login ticket as the account service does, or verifies one as a game world does.
using System;
using Rookgaard.Account.Contracts;

Console.WriteLine(args switch
{
	["mint", var key] => Convert.ToBase64String(TicketTag.NewTicket(key)),
	["verify", var key, var ticket] => TicketTag.Valid(key, Convert.FromBase64String(ticket)) ? "valid" : "invalid",
	_ => "usage: mint KEY | verify KEY TICKET",
});
