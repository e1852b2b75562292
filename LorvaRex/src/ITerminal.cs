/*
 * Lets an implementing type hand out its Terminal instance through one read-only property.
 */
namespace LorvaRex {
	public interface ITerminal {
		Terminal Terminal { get; }
	}
}
