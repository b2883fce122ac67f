/*
 * Binds a Java interface holding the profile's main values to C#. The identifier strings cross as
 * java.lang.String, the start count and first-start time as 64-bit longs (J), and the flags as Z.
 * Each registered accessor dispatches through a handler on IProfileMainApiInvoker. Besides these
 * properties, the interface has GenerateDeviceId(bool) and inherits Load and Shutdown(bool) from
 * IProfileSubApi.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for main values of profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileMainApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileMainApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker")]
	public interface IProfileMainApi : global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {

		/// <summary>
		/// The string is marshaled as java.lang.String per the signature (Ljava/lang/String;). The
		/// getter and setter use separate handlers named in their connectors.
		/// </summary>
		string AppGuidOverride {
			/// <java-name>
			/// getAppGuidOverride
			/// </java-name>
			[Register ("getAppGuidOverride", "()Ljava/lang/String;", "GetGetAppGuidOverrideHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setAppGuidOverride
			/// </java-name>
			[Register ("setAppGuidOverride", "(Ljava/lang/String;)V", "GetSetAppGuidOverride_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// DeviceId, DeviceIdOriginal and DeviceIdOverride are three independent accessor pairs.
		/// Nothing in this interface links them, so a maintainer changing one binding must not
		/// assume the others follow.
		/// </summary>
		string DeviceId {
			/// <java-name>
			/// getDeviceId
			/// </java-name>
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setDeviceId
			/// </java-name>
			[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This has its own getDeviceIdOriginal/setDeviceIdOriginal registration. Its setter
		/// handler name carries the mangled java.lang.String parameter type.
		/// </summary>
		string DeviceIdOriginal {
			/// <java-name>
			/// getDeviceIdOriginal
			/// </java-name>
			[Register ("getDeviceIdOriginal", "()Ljava/lang/String;", "GetGetDeviceIdOriginalHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setDeviceIdOriginal
			/// </java-name>
			[Register ("setDeviceIdOriginal", "(Ljava/lang/String;)V", "GetSetDeviceIdOriginal_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is the third device-identifier string pair. Like the other two, it is readable and
		/// writable from C#.
		/// </summary>
		string DeviceIdOverride {
			/// <java-name>
			/// getDeviceIdOverride
			/// </java-name>
			[Register ("getDeviceIdOverride", "()Ljava/lang/String;", "GetGetDeviceIdOverrideHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setDeviceIdOverride
			/// </java-name>
			[Register ("setDeviceIdOverride", "(Ljava/lang/String;)V", "GetSetDeviceIdOverride_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// JNI type J gives a 64-bit long, which holds millisecond timestamps well past the int
		/// range.
		/// </summary>
		long FirstStartTimeMillis {
			/// <java-name>
			/// getFirstStartTimeMillis
			/// </java-name>
			[Register ("getFirstStartTimeMillis", "()J", "GetGetFirstStartTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setFirstStartTimeMillis
			/// </java-name>
			[Register ("setFirstStartTimeMillis", "(J)V", "GetSetFirstStartTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Only isFirstStart is registered, so this flag is read-only from C#.
		/// FirstStartTimeMillis, by contrast, has both getter and setter.
		/// </summary>
		bool IsFirstStart {
			/// <java-name>
			/// isFirstStart
			/// </java-name>
			[Register ("isFirstStart", "()Z", "GetIsFirstStartHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
		}

		/// <summary>
		/// The getter is the is-prefixed isLastLaunchInstantApp, and the C# name drops "Is". Unlike
		/// IsFirstStart, it also has a registered setter.
		/// </summary>
		bool LastLaunchInstantApp {
			/// <java-name>
			/// isLastLaunchInstantApp
			/// </java-name>
			[Register ("isLastLaunchInstantApp", "()Z", "GetIsLastLaunchInstantAppHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setLastLaunchInstantApp
			/// </java-name>
			[Register ("setLastLaunchInstantApp", "(Z)V", "GetSetLastLaunchInstantApp_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is a 64-bit count (J). Changing it to int in C# would break the JNI signature
		/// match.
		/// </summary>
		long StartCount {
			/// <java-name>
			/// getStartCount
			/// </java-name>
			[Register ("getStartCount", "()J", "GetGetStartCountHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setStartCount
			/// </java-name>
			[Register ("setStartCount", "(J)V", "GetSetStartCount_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")] set;
		}

		/// <java-name>
		/// generateDeviceId
		/// </java-name>
		[Register ("generateDeviceId", "(Z)V", "GetGenerateDeviceId_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileMainApiInvoker, PridaTix")]
		void GenerateDeviceId (bool p0);
	}
}
