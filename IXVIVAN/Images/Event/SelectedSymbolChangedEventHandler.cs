/*
 * Carries the key of a newly selected symbol to handlers of the matching event delegate; the
 * setter lets the key be replaced after construction.
 */
using System;

namespace IXVIVAN.Images.Event {
	public class SelectedSymbolChangedEventArgs : EventArgs {
		private string m_symbolKey;

		public string SymbolKey {
			get {
				return this.m_symbolKey;
			}
			set {
				this.m_symbolKey = value;
			}
		}

		public SelectedSymbolChangedEventArgs(string symbolKey) {
			this.m_symbolKey = symbolKey;
		}
	}

	public delegate void SelectedSymbolChangedEventHandler(object sender, SelectedSymbolChangedEventArgs e);
}
