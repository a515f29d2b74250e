/*
 * Tests the app-events bindings by logging through InternalAppEventsLogger and then reading back
 * what the in-process app-events endpoint received on a flush. Endpoint.AppEvents is static and
 * shared, so each logging test first drains it with TakeAll, then uses Flush to send and collect.
 * Other tests check the Graph API body built by AppEventsLoggerUtility and the activity and
 * session state of ActivityLifecycleTracker.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Com.Facebook.Appevents;
using Com.Facebook.Appevents.Internal;
using Stubs;
using Xunit;

public class AppEventsTests {
	static readonly Application app = new Application ("com.example.tests");

	static Bundle Bundle (string key, string value)
	{
		var bundle = new Bundle ();
		bundle.PutString (key, value);
		return bundle;
	}

	/// <summary>
	/// Returns every request the endpoint holds, not only this logger's, which is why each test
	/// drains the endpoint before logging.
	/// </summary>
	static List<Request> Flush (InternalAppEventsLogger logger)
	{
		logger.Flush ();
		return Endpoint.AppEvents.TakeAll ();
	}

	[Fact]
	public void FlushSendsEachAppIdsEventsInOrderThenEmpties ()
	{
		Endpoint.AppEvents.TakeAll ();
		var first = new InternalAppEventsLogger (app, "first-app");
		var second = new InternalAppEventsLogger ("MainActivity", "second-app", null);
		first.LogEvent ("opened", Bundle ("screen", "home"));
		second.LogEvent ("scored", 12.5, null);
		first.LogEvent ("closed", null);

		// Flushing through first also delivers second-app's event: the path assertion expects one
		// request per app id, in that order.
		var requests = Flush (first);

		Assert.Equal (new [] { "first-app/activities", "second-app/activities" }, requests.Select (r => r.Path));
		var body = requests [0].Body;
		Assert.Equal ("CUSTOM_APP_EVENTS", body.GetString ("event"));
		// The two first-app events must appear in logging order, each with a numeric _logTime and
		// then its bundle keys; closed has no bundle and so no extra keys.
		Assert.Matches ("^\\[\\{\"_eventName\":\"opened\",\"_logTime\":\\d+,\"screen\":\"home\"\\},\\{\"_eventName\":\"closed\",\"_logTime\":\\d+\\}\\]$", Json (body.Get ("custom_events")));
		Assert.Contains ("\"_eventName\":\"scored\",\"_logTime\":", requests [1].Body.ToString ());
		Assert.Contains ("\"_valueToSum\":12.5", requests [1].Body.ToString ());
		Assert.Empty (Flush (first));
	}

	/// <summary>
	/// Takes the JSON text of a value by wrapping it under key v and slicing. For example,
	/// {"v":[1]} drops its first five characters and the last one, leaving [1].
	/// </summary>
	static string Json (object value) => new Org.Json.JSONObject ().Put ("v", value).ToString () [5..^1];

	[Fact]
	public void ImplicitPurchaseAndSuggestedFormsCarryTheirFields ()
	{
		Endpoint.AppEvents.TakeAll ();
		var logger = new InternalAppEventsLogger (app, "forms-app");
		logger.LogEventImplicitly ("plain");
		logger.LogEventImplicitly ("valued", new Java.Lang.Double (2.5), Bundle ("k", "v"));
		logger.LogEventImplicitly ("bought", new Java.Math.BigDecimal ("3.10"), Java.Util.Currency.GetInstance ("usd"), null);
		logger.LogPurchaseImplicitly (new Java.Math.BigDecimal ("7"), Java.Util.Currency.GetInstance ("EUR"), null);
		logger.LogEventFromSE ("suggested", "Buy");
		logger.LogChangedSettingsEvent (Bundle ("setting", "on"));

		// All six calls on one logger go out as a single request.
		var events = Json (Assert.Single (Flush (logger)).Body.Get ("custom_events"));

		Assert.Matches ("\"_eventName\":\"plain\",\"_logTime\":\\d+,\"_implicitlyLogged\":\"1\"}", events);
		Assert.Matches ("\"_eventName\":\"valued\",\"_logTime\":\\d+,\"_implicitlyLogged\":\"1\",\"_valueToSum\":2.5,\"k\":\"v\"}", events);
		// The BigDecimal keeps its scale as 3.10, and the currency given as usd is sent as USD.
		Assert.Matches ("\"_eventName\":\"bought\",\"_logTime\":\\d+,\"_implicitlyLogged\":\"1\",\"_valueToSum\":3.10,\"fb_currency\":\"USD\"}", events);
		Assert.Matches ("\"_eventName\":\"fb_mobile_purchase\",\"_logTime\":\\d+,\"_implicitlyLogged\":\"1\",\"_valueToSum\":7,\"fb_currency\":\"EUR\"}", events);
		Assert.Matches ("\"_eventName\":\"suggested\",\"_logTime\":\\d+,\"_button_text\":\"Buy\",\"_is_suggested_event\":\"1\"}", events);
		Assert.Matches ("\"_eventName\":\"fb_sdk_settings_changed\",\"_logTime\":\\d+,\"_implicitlyLogged\":\"1\",\"setting\":\"on\"}", events);
	}

	[Fact]
	public void NullOrEmptyEventNameIsDropped ()
	{
		Endpoint.AppEvents.TakeAll ();
		var logger = new InternalAppEventsLogger (app, "dropped-app");
		logger.LogEvent (null, Bundle ("k", "v"));
		logger.LogEvent ("", 1, null);
		logger.LogEventImplicitly ("");
		// A null or empty event name sends nothing at all, whichever logging call is used.
		Assert.Empty (Flush (logger));
	}

	[Fact]
	public void UserDataIsHashedAndInternalDataSent ()
	{
		Endpoint.AppEvents.TakeAll ();
		var logger = new InternalAppEventsLogger (app, "user-app");
		InternalAppEventsLogger.SetUserData (Bundle ("em", "  Jane.Doe@Example.COM "));
		// Both setters are static and apply to every logger. The email goes out hashed, while the
		// internal phone value goes out as given.
		InternalAppEventsLogger.SetInternalUserData (new Dictionary<string, string> { ["ph"] = "5551234" });
		logger.LogEvent ("signed_in", null);

		var body = Assert.Single (Flush (logger)).Body;

		Assert.Equal ("{\"em\":\"86e0b9e56c17cc4d12387e1949b85053fbe73bc3ce5a1188713a9d300cc6133d\"}", body.Get ("ud").ToString ());
		Assert.Equal ("{\"ph\":\"5551234\"}", body.Get ("internal_ud").ToString ());
		Assert.Equal ("AUTO", InternalAppEventsLogger.FlushBehavior.Name ());
	}

	[Fact]
	public void GraphRequestBodyFollowsItsArguments ()
	{
		var custom = AppEventsLoggerUtility.GetJSONObjectForGraphAPICall (AppEventsLoggerUtility.GraphAPIActivityType.CustomAppEvents, null, "anon-1", false, app);
		Assert.Equal ("{\"event\":\"CUSTOM_APP_EVENTS\",\"anon_id\":\"anon-1\",\"application_tracking_enabled\":true,\"application_package_name\":\"com.example.tests\"}", custom.ToString ());

		// The fourth argument is the inverse of application_tracking_enabled: false gives true
		// above, and true gives false here.
		var install = AppEventsLoggerUtility.GetJSONObjectForGraphAPICall (AppEventsLoggerUtility.GraphAPIActivityType.ValueOf ("MOBILE_INSTALL_EVENT"), null, "anon-2", true, null);
		Assert.Equal ("MOBILE_APP_INSTALL", install.GetString ("event"));
		Assert.False (install.GetBoolean ("application_tracking_enabled"));
		Assert.False (install.Has ("attribution"));
		Assert.Equal (2, AppEventsLoggerUtility.GraphAPIActivityType.Values ().Length);
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => AppEventsLoggerUtility.GraphAPIActivityType.ValueOf ("INSTALL"));
	}

	[Fact]
	public void TrackerKeepsCurrentActivityAndOneSession ()
	{
		// These checks expect that no earlier code in the process has tracked an activity.
		Assert.Null (ActivityLifecycleTracker.CurrentActivity);
		Assert.Null (ActivityLifecycleTracker.CurrentSessionGuid);
		Assert.True (ActivityLifecycleTracker.IsInBackground);

		ActivityLifecycleTracker.StartTracking (app, "tracked-app");
		Assert.True (ActivityLifecycleTracker.IsTracking);
		var main = new Activity (app, "Main");
		ActivityLifecycleTracker.OnActivityCreated (main);
		ActivityLifecycleTracker.OnActivityResumed (main);
		var session = ActivityLifecycleTracker.CurrentSessionGuid.ToString ();
		var detail = new Activity (app, "Detail");
		ActivityLifecycleTracker.OnActivityResumed (detail);

		Assert.Same (detail, ActivityLifecycleTracker.CurrentActivity);
		Assert.False (ActivityLifecycleTracker.IsInBackground);
		Assert.Equal (session, ActivityLifecycleTracker.CurrentSessionGuid.ToString ());
		Endpoint.AppEvents.TakeAll ();
		var logger = new InternalAppEventsLogger (detail);
		logger.LogEvent ("viewed", null);
		Assert.Equal ("tracked-app/activities", Assert.Single (Flush (logger)).Path);
		// A logger built with a null app id still sends to tracked-app, as the second path check
		// shows.
		new InternalAppEventsLogger (detail, null).LogEvent ("unnamed", null);
		Assert.Equal ("tracked-app/activities", Assert.Single (Flush (new InternalAppEventsLogger (detail))).Path);
	}
}
