/*
 * Serializer data kinds, per-type serialization callbacks and member opt-in modes.
 */
namespace FullSerializer {
	public enum fsDataType {
		Array = 0,
		Object = 1,
		Double = 2,
		Int64 = 3,
		Boolean = 4,
		String = 5,
		Null = 6,
	}

	public interface fsISerializationCallbacks {
		void OnBeforeSerialize(System.Type storageType);
		/// <summary>
		/// The ref fsData parameter lets an implementation replace the data the serializer keeps,
		/// not only modify it.
		/// </summary>
		void OnAfterSerialize(System.Type storageType, ref fsData data);
		void OnBeforeDeserialize(System.Type storageType, ref fsData data);
		void OnAfterDeserialize(System.Type storageType);
	}

	public enum fsMemberSerialization {
		OptIn = 0,
		OptOut = 1,
		Default = 2,
	}
}
