using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

// NEEDED for loading old library file.
sealed class LibraryUpdaterBinder : SerializationBinder {
	public override Type BindToType(string assemblyName, string typeName) {
		return Type.GetType(typeName);
	}
}
