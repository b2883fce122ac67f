namespace Com.Valnolor.Core.Log.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/LoggerApi", "", "Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker")]
	public interface ILoggerApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Each item is a managed LogItem wrapping a Java object from the list the library returns.
		/// Null means the Java side returned no list; an empty list means no entries were kept.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Valnolor.Core.Log.Internal.LogItem>? LogHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='getLogHistory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogHistory", "()Ljava/util/List;", "GetGetLogHistoryHandler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// An int that crosses to Java as a plain "I" value. The mapping from a number to a level
		/// lives in the Java library, so the setter passes any value through unchecked.
		/// </summary>
		int LogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='getLogLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='buildClassLogger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildClassLogger", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/core/log/internal/ClassLoggerApi;", "GetBuildClassLogger_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Log.Internal.IClassLoggerApi? BuildClassLogger (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='log' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
		void Log (int p0, string? p1, string? p2, global::Java.Lang.Object? p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='removeLogListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeLogListener", "()V", "GetRemoveLogListenerHandler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
		void RemoveLogListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/interface[@name='LoggerApi']/method[@name='setLogListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.log.internal.LogListener']]"
		[global::Android.Runtime.Register ("setLogListener", "(Lcom/valnolor/core/log/internal/LogListener;)V", "GetSetLogListener_Lcom_valnolor_core_log_internal_LogListener_Handler:Com.Valnolor.Core.Log.Internal.ILoggerApiInvoker, PridaTix")]
		void SetLogListener (global::Com.Valnolor.Core.Log.Internal.ILogListener? p0);
	}
}
