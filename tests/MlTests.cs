/*
 * Tests ModelManager, which gives null predictions and rule files until Enable is called and then
 * labels each dense row with a model from Stubs.ModelServer. It also tests MTensor shapes and the
 * Task enum. The assembly attribute turns off parallel test runs, because these tests share static
 * state such as the endpoints and enabled flags.
 */
using System.IO;
using Com.Facebook.Appevents.ML;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class MlTests {
	[Fact]
	public void PredictLabelsRowsOnceEnabled ()
	{
		var task = ModelManager.Task.MtmlAppEventPrediction;
		var dense = new [] { new [] { 0f, 2f, 1f }, new [] { 3f, 0f, 0f }, new [] { -1f, 0f, -2f } };
		var texts = new [] { "a", "b", "c" };
		Assert.Null (ModelManager.Predict (task, dense, texts));
		Assert.Null (ModelManager.GetRuleFile (task));

		ModelManager.Enable ();

		// {0,2,1} peaks at index 1 and gives fb_mobile_purchase. {3,0,0} gives
		// fb_mobile_add_to_cart. {-1,0,-2} has no positive value and gives other.
		Assert.Equal (new [] { "fb_mobile_purchase", "fb_mobile_add_to_cart", "other" }, ModelManager.Predict (task, dense, texts));
		Assert.Equal (new [] { "none" }, ModelManager.Predict (ModelManager.Task.MtmlIntegrityDetect, new [] { new [] { 0f } }, new [] { "x" }));
		// One text for three rows gives null.
		Assert.Null (ModelManager.Predict (task, dense, new [] { "a" }));
		var rules = ModelManager.GetRuleFile (task).Path;
		Assert.StartsWith (Utils.MlDir.Path, rules);
		Assert.Contains ("fb_mobile_purchase", File.ReadAllText (rules));
	}

	[Fact]
	public void TensorShapeAndReshape ()
	{
		var tensor = new MTensor (new [] { 2, 3, 4 });
		Assert.Equal (3, tensor.ShapeSize);
		Assert.Equal (24, tensor.GetData ().Length);

		tensor.Reshape (new [] { 5, 2 });

		Assert.Equal (2, tensor.ShapeSize);
		Assert.Equal (5, tensor.GetShape (0));
		Assert.Equal (10, tensor.GetData ().Length);
		Assert.Throws<Java.Lang.ArrayIndexOutOfBoundsException> (() => tensor.GetShape (2));
	}

	[Fact]
	public void TaskConstantsAndUnknownName ()
	{
		var tasks = ModelManager.Task.Values ();
		Assert.Equal (new [] { "MTML_APP_EVENT_PREDICTION", "MTML_INTEGRITY_DETECT" }, System.Array.ConvertAll (tasks, t => t.Name ()));
		Assert.Same (tasks [1], ModelManager.Task.ValueOf ("MTML_INTEGRITY_DETECT"));
		Assert.NotEqual (tasks [0].ToKey (), tasks [1].ToKey ());
		Assert.NotEqual (tasks [0].ToUseCase (), tasks [1].ToUseCase ());
		Assert.Throws<Java.Lang.IllegalArgumentException> (() => ModelManager.Task.ValueOf ("MTML_UNKNOWN"));
	}
}
