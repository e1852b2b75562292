/*
 * Stores terminals keyed by Identity, which Terminal freezes while connected, so keys stay valid.
 */
using System.Collections.ObjectModel;

namespace LorvaRex {
	public sealed class TerminalCollection : KeyedCollection<string, Terminal> {
		protected override string GetKeyForItem( Terminal item ) {
			return item.Identity;
		}
	}
}
