// Uses the bindings as an app would, on the stand-in host, and prints what each job gives.
using System;
using System.Linq;
using Com.Facebook.Appevents.ML;

static class Program {
	static void Main ()
	{
		MachineLearning ();
	}

	static void MachineLearning ()
	{
		Console.WriteLine ("== J1 ML tensors and models");
		var tensor = new MTensor (new [] { 2, 3 });
		Console.WriteLine ($"tensor [2, 3]: shape size {tensor.ShapeSize}, dims {tensor.GetShape (0)}x{tensor.GetShape (1)}, data length {tensor.GetData ().Length}");
		tensor.Reshape (new [] { 3, 2 });
		Console.WriteLine ($"reshaped: dims {tensor.GetShape (0)}x{tensor.GetShape (1)}");
		foreach (var task in ModelManager.Task.Values ())
			Console.WriteLine ($"task {task.Name ()}: key {task.ToKey ()}, use case {task.ToUseCase ()}");
		try {
			ModelManager.Task.ValueOf ("MTML_UNKNOWN");
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ($"ValueOf (\"MTML_UNKNOWN\"): {e.GetType ().Name}: {e.Message}");
		}
		var dense = new [] { new [] { 0.1f, 0.9f, 0.3f }, new [] { -1f, -2f, 0f } };
		var texts = new [] { "buy now", "hello" };
		var prediction = ModelManager.Task.MtmlAppEventPrediction;
		Console.WriteLine ($"predict before Enable: {(ModelManager.Predict (prediction, dense, texts) == null ? "null" : "labels")}");
		ModelManager.Enable ();
		var labels = ModelManager.Predict (prediction, dense, texts);
		for (int i = 0; i < labels.Length; i++)
			Console.WriteLine ($"row [{string.Join (", ", dense [i])}] -> {labels [i]}");
		Console.WriteLine ($"rule file: {ModelManager.GetRuleFile (prediction)}");
	}
}
