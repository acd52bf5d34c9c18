// Stand-in for the engine's Android bridge (AndroidJavaObject, AndroidJavaClass), not the bridge
// itself: each call goes by reflection to the stand-in class whose full name is the Java class name
// (stubs/Android/), or to the object that a Java field holds; a missing class, method or field
// throws, as on a device without it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class AndroidJavaObject {
		readonly object instance;

		internal AndroidJavaObject(object instance) {
			this.instance = instance;
		}

		internal virtual Type JavaClass() {
			return instance.GetType();
		}

		object Invoke(string methodName, object[] args) {
			MethodInfo method = JavaClass().GetMethod(methodName);
			if (method == null)
				throw new Exception("java.lang.NoSuchMethodError: " + methodName);
			return method.Invoke(instance, args);
		}

		public T Call<T>(string methodName, params object[] args) {
			return (T)Invoke(methodName, args);
		}

		public void CallStatic(string methodName, params object[] args) {
			Invoke(methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args) {
			return (T)Invoke(methodName, args);
		}

		// A Java object comes back wrapped, as the engine hands it on.
		public T GetStatic<T>(string fieldName) {
			FieldInfo field = JavaClass().GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
				throw new Exception("java.lang.NoSuchFieldError: " + fieldName);
			object value = field.GetValue(null);
			if (typeof(T) == typeof(AndroidJavaObject) && value != null)
				value = new AndroidJavaObject(value);
			return (T)value;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		// The host's part: Java classes taken off the device, by name.
		public static readonly HashSet<string> uninstalled = new HashSet<string>();

		readonly string className;

		public AndroidJavaClass(string className) : base(null) {
			this.className = className;
			JavaClass();
		}

		internal override Type JavaClass() {
			Type type = uninstalled.Contains(className) ? null : typeof(AndroidJavaClass).Assembly.GetType(className);
			if (type == null)
				throw new Exception("java.lang.ClassNotFoundException: " + className);
			return type;
		}
	}
}
