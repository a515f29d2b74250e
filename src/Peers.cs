/*
 * Declares bare peer classes for Java types that the other bindings take or return. Each one maps
 * a single Java class name to a sealed C# type through XAPeerMembers and adds no members beyond
 * the peer plumbing. ThresholdClass and ThresholdType report the class and C# type held in
 * _members. The only constructor is internal, so these objects reach C# only when the runtime
 * wraps a reference that Java hands over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook {
	/// <summary>
	/// AccessToken, like the other peers here, has no methods. It can only be held and passed back
	/// into Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/AccessToken", DoNotGenerateAcw=true)]
	public sealed class AccessToken : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/AccessToken", typeof (AccessToken));

		/// <summary>
		/// new hides the inherited class_ref. It gives the JNI class handle for
		/// com/facebook/AccessToken, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps a Java AccessToken. transfer says whether the peer
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		internal AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Facebook.Internal {
	[global::Android.Runtime.Register ("com/facebook/internal/AttributionIdentifiers", DoNotGenerateAcw=true)]
	public sealed class AttributionIdentifiers : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/AttributionIdentifiers", typeof (AttributionIdentifiers));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AttributionIdentifiers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Facebook.Appevents {
	[global::Android.Runtime.Register ("com/facebook/appevents/AppEventsLogger", DoNotGenerateAcw=true)]
	public sealed class AppEventsLogger : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/appevents/AppEventsLogger", typeof (AppEventsLogger));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AppEventsLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FlushBehavior binds the nested Java enum AppEventsLogger$FlushBehavior; JNI names mark
		/// nesting with $. Its own _members and class_ref hide the outer class's, so each level
		/// resolves to its own Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/appevents/AppEventsLogger$FlushBehavior", DoNotGenerateAcw=true)]
		public sealed class FlushBehavior : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/appevents/AppEventsLogger$FlushBehavior", typeof (FlushBehavior));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FlushBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

namespace Com.Facebook.Bolts {
	/// <summary>
	/// CancellationToken wraps a Java token but exposes nothing from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/bolts/CancellationToken", DoNotGenerateAcw=true)]
	public sealed class CancellationToken : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/bolts/CancellationToken", typeof (CancellationToken));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CancellationToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// UnobservedTaskException derives from Java.Lang.RuntimeException, so it can be caught as that
	/// type or as Java.Lang.Throwable.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/bolts/UnobservedTaskException", DoNotGenerateAcw=true)]
	public sealed class UnobservedTaskException : global::Java.Lang.RuntimeException {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/bolts/UnobservedTaskException", typeof (UnobservedTaskException));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal UnobservedTaskException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
