// Java-side stand-in for java.lang.Enum: the base of the Java-side enum stand-ins.
using System.Linq;

namespace Stubs.Facebook {
	[JavaClass ("java/lang/Enum")]
	public abstract class JavaEnum {
		readonly string name;

		protected JavaEnum (string name) { this.name = name; }

		public string Name () => name;

		public override string ToString () => name;

		/// <summary>The constant of values named name, as valueOf finds it.</summary>
		protected static T Of<T> (T [] values, string name) where T : JavaEnum =>
			values.FirstOrDefault (v => v.name == name) ??
			throw new Java.Lang.IllegalArgumentException ($"No enum constant {Vm.JniName (typeof (T)).Replace ('/', '.').Replace ('$', '.')}.{name}");
	}
}
