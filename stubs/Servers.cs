// Stand-ins for the servers that the Java library talks to, in process: the model server that
// ModelManager loads models from, and the app-events and monitoring endpoints, each of which
// records the requests it receives so that a caller can read them back.
using System.Collections.Generic;
using System.Linq;

namespace Stubs {
	/// <summary>A model as the model server serves it: a label list and the rules written beside it.</summary>
	public sealed class Model {
		public Model (string useCase, int version, string [] labels, string otherLabel)
		{
			UseCase = useCase;
			Version = version;
			Labels = labels;
			OtherLabel = otherLabel;
		}

		public string UseCase { get; }
		public int Version { get; }
		public string [] Labels { get; }
		public string OtherLabel { get; }
		public string Rules => $"use_case={UseCase}\nversion={Version}\nlabels={string.Join (",", Labels)}\nother={OtherLabel}\n";

		/// <summary>The label at the index of the row's highest value; the other label when none is positive.</summary>
		public string Label (float [] row)
		{
			int best = -1;
			for (int i = 0; i < row.Length && i < Labels.Length; i++)
				if (row [i] > 0 && (best < 0 || row [i] > row [best]))
					best = i;
			return best < 0 ? OtherLabel : Labels [best];
		}
	}

	public static class ModelServer {
		static readonly Dictionary<string, Model> models = new [] {
			new Model ("MTML_APP_EVENT_PREDICTION", 3, new [] { "fb_mobile_add_to_cart", "fb_mobile_purchase", "fb_mobile_search", "fb_mobile_complete_registration" }, "other"),
			new Model ("MTML_INTEGRITY_DETECT", 2, new [] { "address", "health" }, "none"),
		}.ToDictionary (m => m.UseCase);

		public static Model Fetch (string useCase) => models.TryGetValue (useCase, out var m) ? m : null;
	}

	/// <summary>One request an endpoint received: its path and its JSON body.</summary>
	public sealed class Request {
		public Request (string path, Org.Json.JSONObject body)
		{
			Path = path;
			Body = body;
		}

		public string Path { get; }
		public Org.Json.JSONObject Body { get; }
		public override string ToString () => $"POST {Path} {Body}";
	}

	/// <summary>An in-process endpoint that records what it receives.</summary>
	public sealed class Endpoint {
		readonly List<Request> received = new List<Request> ();

		public static Endpoint AppEvents { get; } = new Endpoint ();
		public static Endpoint Monitoring { get; } = new Endpoint ();

		public void Post (string path, Org.Json.JSONObject body)
		{
			lock (received)
				received.Add (new Request (path, body));
		}

		/// <summary>The requests received so far, oldest first, which are then forgotten.</summary>
		public List<Request> TakeAll ()
		{
			lock (received) {
				var all = received.ToList ();
				received.Clear ();
				return all;
			}
		}
	}
}
