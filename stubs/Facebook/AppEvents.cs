// Java-side stand-ins for com.facebook.appevents and its internal package: InternalAppEventsLogger
// (which sends to the app-events endpoint stand-in in Servers.cs), AppEventsLogger's FlushBehavior,
// AppEventsLoggerUtility with GraphAPIActivityType, ActivityLifecycleTracker, and the AccessToken
// and AttributionIdentifiers types their callers may pass.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Org.Json;

namespace Stubs.Facebook {
	[JavaClass ("com/facebook/AccessToken")]
	public sealed class AccessToken {
	}

	[JavaClass ("com/facebook/internal/AttributionIdentifiers")]
	public sealed class AttributionIdentifiers {
		public string AttributionId { get; set; }
		public string AndroidAdvertiserId { get; set; }
	}

	[JavaClass ("com/facebook/appevents/AppEventsLogger$FlushBehavior")]
	public sealed class FlushBehavior : JavaEnum {
		public static readonly FlushBehavior AUTO = new FlushBehavior ("AUTO");
		public static readonly FlushBehavior EXPLICIT_ONLY = new FlushBehavior ("EXPLICIT_ONLY");

		FlushBehavior (string name) : base (name) { }
	}

	[JavaClass ("com/facebook/appevents/InternalAppEventsLogger")]
	public class InternalAppEventsLogger {
		const string PurchaseEventName = "fb_mobile_purchase";
		const string SettingsChangedEventName = "fb_sdk_settings_changed";

		/// <summary>The application id the library knows: the last one given to a logger or to the lifecycle tracker; a logger given none uses it.</summary>
		internal static string KnownApplicationId { get; set; }
		static readonly string anonymousId = "XZ" + Guid.NewGuid ();
		static readonly Dictionary<string, List<JSONObject>> queues = new Dictionary<string, List<JSONObject>> ();
		static Dictionary<string, string> userData = new Dictionary<string, string> ();
		static Dictionary<object, object> internalUserData = new Dictionary<object, object> ();

		readonly Context context;
		readonly string applicationId;

		public InternalAppEventsLogger (Context context) : this (context, null)
		{
		}

		public InternalAppEventsLogger (Context context, string applicationId)
		{
			this.context = context;
			// With no id given and none known, this stub throws; the SDK falls back to the
			// application id in its settings.
			this.applicationId = KnownApplicationId = applicationId ?? KnownApplicationId ?? throw new Java.Lang.IllegalStateException ("No application id is known: pass one or start tracking first");
		}

		/// <summary>
		/// Ignores activityName and accessToken and keeps no context; the SDK keys queued events by
		/// the token and app id.
		/// </summary>
		public InternalAppEventsLogger (string activityName, string applicationId, AccessToken accessToken) : this (null, applicationId)
		{
		}

		/// <summary>
		/// Always AUTO in this stub; the SDK returns the behavior last set with setFlushBehavior,
		/// AUTO by default.
		/// </summary>
		public static FlushBehavior GetFlushBehavior () => FlushBehavior.AUTO;

		public static void SetUserData (Bundle userData)
		{
			lock (queues)
				InternalAppEventsLogger.userData = userData?.KeySet ().ToDictionary (k => k, k => Sha256 (userData.GetString (k))) ?? new Dictionary<string, string> ();
		}

		static string Sha256 (string value) =>
			value == null ? null : Convert.ToHexString (SHA256.HashData (Encoding.UTF8.GetBytes (value.Trim ().ToLowerInvariant ()))).ToLowerInvariant ();

		public static void SetInternalUserData (object ud)
		{
			lock (queues)
				internalUserData = ud == null ? new Dictionary<object, object> () : new Dictionary<object, object> ((JavaHashMap) ud);
		}

		void Queue (string eventName, Bundle parameters, Action<JSONObject> fill = null)
		{
			if (string.IsNullOrEmpty (eventName))
				return;
			var e = new JSONObject ().Put ("_eventName", eventName).Put ("_logTime", DateTimeOffset.UtcNow.ToUnixTimeSeconds ());
			fill?.Invoke (e);
			foreach (var key in parameters?.KeySet () ?? Array.Empty<string> ())
				e.Put (key, parameters.Get (key));
			// Events wait here until Flush is called: despite AUTO, nothing flushes them on a
			// timer or after a count of events, as the SDK does.
			lock (queues) {
				if (!queues.TryGetValue (applicationId, out var queue))
					queues [applicationId] = queue = new List<JSONObject> ();
				queue.Add (e);
			}
		}

		static void Implicit (JSONObject e) => e.Put ("_implicitlyLogged", "1");

		static void Purchase (JSONObject e, Java.Math.BigDecimal amount, Java.Util.Currency currency)
		{
			Implicit (e);
			e.Put ("_valueToSum", amount?.Value).Put ("fb_currency", currency?.CurrencyCode);
		}

		public void LogEvent (string eventName, Bundle parameters) => Queue (eventName, parameters);

		public void LogEvent (string eventName, double valueToSum, Bundle parameters) =>
			Queue (eventName, parameters, e => e.Put ("_valueToSum", valueToSum));

		public void LogEventImplicitly (string eventName) => Queue (eventName, null, Implicit);

		public void LogEventImplicitly (string eventName, Bundle parameters) => Queue (eventName, parameters, Implicit);

		public void LogEventImplicitly (string eventName, Java.Lang.Double valueToSum, Bundle parameters) =>
			Queue (eventName, parameters, e => {
				Implicit (e);
				if (valueToSum != null)
					e.Put ("_valueToSum", valueToSum.Value);
			});

		public void LogEventImplicitly (string eventName, Java.Math.BigDecimal purchaseAmount, Java.Util.Currency currency, Bundle parameters) =>
			Queue (eventName, parameters, e => Purchase (e, purchaseAmount, currency));

		public void LogPurchaseImplicitly (Java.Math.BigDecimal purchaseAmount, Java.Util.Currency currency, Bundle parameters) =>
			Queue (PurchaseEventName, parameters, e => Purchase (e, purchaseAmount, currency));

		public void LogEventFromSE (string eventName, string buttonText) =>
			Queue (eventName, null, e => e.Put ("_button_text", buttonText).Put ("_is_suggested_event", "1"));

		public void LogChangedSettingsEvent (Bundle parameters) => Queue (SettingsChangedEventName, parameters, Implicit);

		/// <summary>Sends one request per app id with its queued events and the user data, and empties the queues.</summary>
		public void Flush ()
		{
			List<KeyValuePair<string, List<JSONObject>>> pending;
			lock (queues) {
				pending = queues.ToList ();
				queues.Clear ();
			}
			foreach (var (appId, events) in pending) {
				// Attribution is always null and limit-event-usage always false here; the SDK
				// passes the device's identifiers and the app's setting.
				var body = AppEventsLoggerUtility.GetJSONObjectForGraphAPICall (GraphAPIActivityType.CUSTOM_APP_EVENTS, null, anonymousId, false, context)
					.Put ("custom_events", events);
				lock (queues) {
					if (userData.Count > 0)
						body.Put ("ud", userData.Aggregate (new JSONObject (), (o, p) => o.Put (p.Key, p.Value)));
					if (internalUserData.Count > 0)
						body.Put ("internal_ud", internalUserData.Aggregate (new JSONObject (), (o, p) => o.Put (p.Key.ToString (), p.Value)));
				}
				Endpoint.AppEvents.Post (appId + "/activities", body);
			}
		}
	}

	[JavaClass ("com/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType")]
	public sealed class GraphAPIActivityType : JavaEnum {
		public static readonly GraphAPIActivityType MOBILE_INSTALL_EVENT = new GraphAPIActivityType ("MOBILE_INSTALL_EVENT");
		public static readonly GraphAPIActivityType CUSTOM_APP_EVENTS = new GraphAPIActivityType ("CUSTOM_APP_EVENTS");

		GraphAPIActivityType (string name) : base (name) { }

		public static GraphAPIActivityType [] Values () => new [] { MOBILE_INSTALL_EVENT, CUSTOM_APP_EVENTS };

		public static GraphAPIActivityType ValueOf (string name) => Of (Values (), name);
	}

	[JavaClass ("com/facebook/appevents/internal/AppEventsLoggerUtility")]
	public class AppEventsLoggerUtility {
		public AppEventsLoggerUtility () { }

		/// <summary>The body of a Graph API activities request.</summary>
		public static JSONObject GetJSONObjectForGraphAPICall (GraphAPIActivityType activityType, AttributionIdentifiers attributionIdentifiers,
				string anonymousAppDeviceGUID, bool limitEventUsage, Context context)
		{
			var body = new JSONObject ()
				.Put ("event", activityType == GraphAPIActivityType.MOBILE_INSTALL_EVENT ? "MOBILE_APP_INSTALL" : "CUSTOM_APP_EVENTS")
				.Put ("anon_id", anonymousAppDeviceGUID)
				.Put ("application_tracking_enabled", !limitEventUsage);
			if (attributionIdentifiers != null)
				body.Put ("attribution", attributionIdentifiers.AttributionId).Put ("advertiser_id", attributionIdentifiers.AndroidAdvertiserId);
			if (context != null)
				body.Put ("application_package_name", context.PackageName);
			return body;
		}
	}

	[JavaClass ("com/facebook/appevents/internal/ActivityLifecycleTracker")]
	public class ActivityLifecycleTracker {
		static volatile bool tracking;
		static Activity currentActivity;
		static Java.Util.UUID currentSessionGuid;
		static readonly List<Activity> created = new List<Activity> ();

		public ActivityLifecycleTracker () { }

		public static void StartTracking (Application application, string appId)
		{
			// Registers no lifecycle callbacks on application, unlike the SDK, so activities reach
			// this tracker only through the OnActivity calls.
			tracking = true;
			InternalAppEventsLogger.KnownApplicationId = appId;
		}

		public static void OnActivityCreated (Activity activity)
		{
			lock (created)
				created.Add (activity);
		}

		/// <summary>Makes the activity current and the app foreground, starting the session on the first resume.</summary>
		public static void OnActivityResumed (Activity activity)
		{
			lock (created) {
				currentActivity = activity;
				currentSessionGuid ??= Java.Util.UUID.RandomUUID ();
			}
		}

		public static Activity GetCurrentActivity () => currentActivity;

		public static Java.Util.UUID GetCurrentSessionGuid () => currentSessionGuid;

		/// <summary>
		/// Nothing here clears the current activity, so this is false after the first resume; the
		/// SDK tracks pauses.
		/// </summary>
		public static bool IsInBackground () => currentActivity == null;

		public static bool IsTracking () => tracking;
	}
}
