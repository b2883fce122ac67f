namespace Com.Valnolor.Core.Process
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.process']/interface[@name='ProcessApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/process/ProcessApi", "", "Com.Valnolor.Core.Process.IProcessApiInvoker")]
	public interface IProcessApi : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.process']/interface[@name='ProcessApi']/method[@name='isPrimaryProcess' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isPrimaryProcess", "(Landroid/content/Context;)Z", "GetIsPrimaryProcess_Landroid_content_Context_Handler:Com.Valnolor.Core.Process.IProcessApiInvoker, PridaTix")]
		bool IsPrimaryProcess (global::Android.Content.Context? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.process']/interface[@name='ProcessApi']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Core.Process.IProcessApiInvoker, PridaTix")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.process']/interface[@name='ProcessApi']/method[@name='setPrimaryProcessName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPrimaryProcessName", "(Ljava/lang/String;)V", "GetSetPrimaryProcessName_Ljava_lang_String_Handler:Com.Valnolor.Core.Process.IProcessApiInvoker, PridaTix")]
		void SetPrimaryProcessName (string? p0);
	}
}
