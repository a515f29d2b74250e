// Java-side stand-ins for com.facebook.appevents.ml: MTensor, ModelManager with its Task enum, and
// Utils; ModelManager loads its models from the model-server stand-in in Servers.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Stubs.Facebook {
	[JavaClass ("com/facebook/appevents/ml/MTensor")]
	public class MTensor {
		int [] shape;
		float [] data;

		public MTensor (int [] shape)
		{
			this.shape = (int []) shape.Clone ();
			data = new float [Size (shape)];
		}

		static int Size (int [] shape) => shape.Aggregate (1, (a, b) => a * b);

		public int GetShapeSize () => shape.Length;

		public int GetShape (int i) =>
			i >= 0 && i < shape.Length ? shape [i] : throw new Java.Lang.ArrayIndexOutOfBoundsException ($"length={shape.Length}; index={i}");

		public float [] GetData () => data;

		public void Reshape (int [] shape)
		{
			this.shape = (int []) shape.Clone ();
			Array.Resize (ref data, Size (shape));
		}
	}

	[JavaClass ("com/facebook/appevents/ml/ModelManager$Task")]
	public sealed class ModelTask : JavaEnum {
		public static readonly ModelTask MTML_APP_EVENT_PREDICTION = new ModelTask ("MTML_APP_EVENT_PREDICTION");
		public static readonly ModelTask MTML_INTEGRITY_DETECT = new ModelTask ("MTML_INTEGRITY_DETECT");

		ModelTask (string name) : base (name) { }

		public static ModelTask [] Values () => new [] { MTML_APP_EVENT_PREDICTION, MTML_INTEGRITY_DETECT };

		public static ModelTask ValueOf (string name) => Of (Values (), name);

		/// <summary>The key the task's model is stored under.</summary>
		public string ToKey () => Name ().Substring ("MTML_".Length).ToLowerInvariant ();

		/// <summary>The use case the model server serves the task's model for.</summary>
		public string ToUseCase () => Name ();
	}

	[JavaClass ("com/facebook/appevents/ml/ModelManager")]
	public sealed class ModelManager {
		static readonly Dictionary<ModelTask, Model> models = new Dictionary<ModelTask, Model> ();
		static readonly Dictionary<ModelTask, Java.IO.File> ruleFiles = new Dictionary<ModelTask, Java.IO.File> ();

		public ModelManager () { }

		/// <summary>Loads each task's model from the model server and writes its rule file.</summary>
		public static void Enable ()
		{
			foreach (var task in ModelTask.Values ()) {
				var model = ModelServer.Fetch (task.ToUseCase ());
				if (model == null)
					continue;
				var path = Path.Combine (Utils.GetMlDir ().Path, $"{task.ToKey ()}_{model.Version}.rules");
				File.WriteAllText (path, model.Rules);
				lock (models) {
					models [task] = model;
					ruleFiles [task] = new Java.IO.File (path);
				}
			}
		}

		public static Java.IO.File GetRuleFile (ModelTask task)
		{
			lock (models)
				return task != null && ruleFiles.TryGetValue (task, out var file) ? file : null;
		}

		/// <summary>One label a row, from the task's model, or null with no model or mismatched rows.</summary>
		public static string [] Predict (ModelTask task, float [][] dense, string [] texts)
		{
			Model model;
			lock (models)
				if (task == null || !models.TryGetValue (task, out model))
					return null;
			if (dense == null || texts == null || dense.Length != texts.Length)
				return null;
			return dense.Select (model.Label).ToArray ();
		}
	}

	[JavaClass ("com/facebook/appevents/ml/Utils")]
	public class Utils {
		public Utils () { }

		/// <summary>The folder for models under the app's files folder (here, the temp folder), made on first use.</summary>
		public static Java.IO.File GetMlDir ()
		{
			var dir = Path.Combine (Path.GetTempPath (), "facebook_ml");
			Directory.CreateDirectory (dir);
			return new Java.IO.File (dir);
		}
	}
}
