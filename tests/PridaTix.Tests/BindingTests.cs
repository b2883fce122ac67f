using System.Linq;
using Android.Runtime;
using Com.Valnolor.Core.Identity.Internal;
using Com.Valnolor.Core.Job.Internal;
using Com.Valnolor.Core.Json.Internal;
using Com.Valnolor.Core.Log.Internal;
using Com.Valnolor.Core.Ratelimit.Internal;
using Com.Valnolor.Core.Util.Internal;
using Com.Valnolor.Tracker.Controller.Internal;
using Com.Valnolor.Tracker.Datapoint.Internal;
using Com.Valnolor.Tracker.Privacy.Internal;
using StandIn;
using Xunit;

namespace PridaTix.Tests
{
    // Each test goes through the binding's own classes into the stand-in Java side and back.
    public class BindingTests
    {
        // a Java object made by its class's constructor, as the Java side would hand it over
        static T Made<T>(string cls) where T : global::Java.Lang.Object
            => global::Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(cls, "()V"), JniHandleOwnership.TransferLocalRef);

        [Fact]
        public void Static_calls_give_long_double_boolean_and_string_results()
        {
            // Worked values: 2 seconds is expected as 2000L and 1500 ms as 1.5.
            Assert.Equal(2000L, TimeUtil.SecondsToMillis(2));
            Assert.Equal(1.5, TimeUtil.MillisToSecondsDecimal(1500));
            Assert.True(TextUtil.IsNullOrBlank("  "));
            Assert.Equal("abc", TextUtil.Truncate("abcdef", 3));
            // The (int) cast requires the recorded second argument to be a boxed int, as a JNI "I"
            // parameter reads.
            Assert.Contains(JavaSide.Calls, c => c.Method == "truncate" && c.Arg<string>(0) == "abcdef" && (int)c.Args[1] == 3);
        }

        [Fact]
        public void Static_enum_fields_and_instance_fields_read_back()
        {
            // Same, not Equal: ValueOf must give the very wrapper the static field gives.
            Assert.Same(JobState.Pending, JobState.ValueOf("Pending"));
            Assert.Contains(JobState.Started, JobState.Values());
            var item = Made<LogItem>("com/valnolor/core/log/internal/LogItem");
            item.Level = 5;
            item.ClassTag = "Game";
            Assert.Equal(5, item.Level);
            Assert.Equal("Game", item.ClassTag);
        }

        [Fact]
        public void Instance_int_and_void_calls_keep_values_on_the_java_object()
        {
            var logger = (Logger)Logger.Build();
            logger.LogLevel = Logger.Info;
            Assert.Equal(Logger.Info, logger.LogLevel);
            // A second Build must start at level 0, so the level set at 397 is held per Java
            // object and not shared.
            Assert.Equal(0, ((Logger)Logger.Build()).LogLevel);
            // Last() because other tests also call setLogLevel.
            Assert.Equal(Logger.Info, (int)JavaSide.CallsOf("setLogLevel").Last().Args[0]);
        }

        [Fact]
        public void Object_results_come_back_as_the_registered_class()
        {
            var limit = RateLimit.Build();
            limit.WindowLengthMillis = 60000;
            // IsType checks the exact wrapper class, not merely an assignable one.
            Assert.IsType<RateLimit>(limit);
            Assert.Equal(60000L, limit.WindowLengthMillis);

            var attempt = RateLimitAttempt.BuildAttemptDelay(250);
            Assert.False(attempt.IsAttemptAllowed);
            Assert.True(attempt.IsAttemptAfterDelayAllowed);
            Assert.Equal(250L, attempt.AttemptDelayMillis);
        }

        [Fact]
        public void Json_contents_and_float_double_results_go_through_the_invoker()
        {
            // Three parsed elements plus one appended boolean give the Length of 4; the second
            // identical AddBoolean is expected to report false and add nothing, which ToString
            // confirms with a single true.
            var array = JsonArray.BuildWithString("[1,\"a\",2.5]");
            Assert.True(array.AddBoolean(true, false));
            Assert.False(array.AddBoolean(true, false));
            Assert.Equal(4, array.Length());
            Assert.Equal("a", array.GetString(1, null));
            var element = array.GetJsonElement(2, false);
            Assert.Equal(2.5f, element.AsFloat());
            Assert.Equal(2.5, element.AsDouble());
            Assert.Equal("[1,\"a\",2.5,true]", array.ToString());
        }

        [Fact]
        public void String_array_args_reach_java_and_list_results_come_back()
        {
            var profile = PrivacyProfile.Build("ads", new[] { "install" }, new[] { "email", "phone" });
            Assert.Equal("ads", profile.Name);
            Assert.Equal(new[] { "email", "phone" }, profile.KeyBlacklist.ToArray());

            var manager = Made<DataPointManager>("com/valnolor/tracker/datapoint/internal/DataPointManager");
            manager.SetKeyBlacklist(new[] { "imei" });
            // The recorded argument is a Java list whose Value holds one Java string per element,
            // so a one-element array gives a single entry.
            var sent = (System.Collections.Generic.List<JavaObject>)((JavaObject)JavaSide.CallsOf("setKeyBlacklist").Last().Args[0]).Value;
            Assert.Equal("imei", sent.Single().Value);
        }

        [Fact]
        public void Map_results_are_live_views_of_the_java_map()
        {
            var state = Made<MutableState>("com/valnolor/tracker/controller/internal/MutableState");
            // Every map access re-reads the property, so the reads on the next lines only see
            // "ads" if this write went into the Java map and not into a copy.
            state.PrivacyProfileStatusMap["ads"] = new global::Java.Lang.Boolean(true);
            Assert.True(state.PrivacyProfileStatusMap["ads"].BooleanValue());
            Assert.Single(state.PrivacyProfileStatusMap);
        }

        [Fact]
        public void A_csharp_listener_is_called_back_through_its_register_connector()
        {
            var identity = (Identity)Made<MutableState>("com/valnolor/tracker/controller/internal/MutableState").IdentityLink;
            IdentityRegisteredEventArgs seen = null;
            identity.IdentityRegistered += (s, e) => seen = e;
            // Subscribing is expected to add a Java listener; the last addIdentityChangedListener
            // argument is that listener object.
            var listener = (JavaObject)JavaSide.CallsOf("addIdentityChangedListener").Last().Args[0];
            JavaSide.Answer("registerIdentity", c =>
            {
                // Calls the listener back with the identity's own Java object and the name passed
                // to registerIdentity; true then becomes registerIdentity's result.
                JavaSide.Call(listener, "onIdentityRegistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V", c.Target, c.Args[0]);
                return true;
            });
            try
            {
                Assert.True(identity.RegisterIdentity("email", null));
            }
            finally
            {
                // In finally so the answer is replaced even when the assertion throws.
                JavaSide.Answer("registerIdentity", null);
            }
            Assert.Equal("email", seen.P1);
            // Same: the Java object handed to the callback must resolve back to the existing
            // identity wrapper.
            Assert.Same(identity, seen.P0);
        }
    }
}
