namespace FullSerializer {
	/// <summary>
	/// A serialized value, handed by ref to the fsISerializationCallbacks hooks.
	/// </summary>
	public class fsData {
	}
}
