/*
 * Event data for a log callback: holds one LogItem, possibly null, set once at construction and
 * read back through P0.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Core.Log.Internal {

	// event args for com.valnolor.core.log.internal.LogListener.onLog
	public partial class LogEventArgs : global::System.EventArgs {

		public LogEventArgs (global::Com.Valnolor.Core.Log.Internal.LogItem? p0)
		{
			this.p0 = p0;
		}

		global::Com.Valnolor.Core.Log.Internal.LogItem? p0;
		public global::Com.Valnolor.Core.Log.Internal.LogItem? P0 {
			get { return p0; }
		}
	}
}
