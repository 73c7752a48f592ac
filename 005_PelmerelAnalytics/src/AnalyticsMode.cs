/*
 * How analytics treats events. Disabled queues them unsent (the state until the user has decided
 * on consent), Enabled sends them, and DisabledAndDiscardEvents drops new ones. The consent handler
 * names the same states after the user's decision: Normal (consent given) sends, Anonymous (consent
 * denied) drops.
 */
namespace Pelmerel.Analytics;

public enum AnalyticsMode
{
	Disabled,
	Enabled,
	DisabledAndDiscardEvents,
	Normal = Enabled,
	Anonymous = DisabledAndDiscardEvents,
}
