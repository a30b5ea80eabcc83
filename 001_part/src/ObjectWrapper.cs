using System;
using System.Linq.Expressions;

/// <summary>
/// The wrapped value is reached only through the abstract members, and the cached type is kept
/// separately from it.
/// </summary>
internal abstract class ObjectWrapper : NodeBase {
	/// Caches the type
	private Type _type;
	// Returns the wrapped value
	public abstract Object GetValue();
	// Sets the wrapped value
	public abstract void SetValue(Object @value);
	// Checks if this equals a given wrapper
	public abstract Boolean IsSameAs(ObjectWrapper p);
	/// Returns the cached type
	public Type GetRuntimeType() {
		// This is null until SetRuntimeType is called, because nothing else assigns _type.
		return _type;
	}
	/// Sets the cached type
	public void SetRuntimeType(Type @value) {
		_type = @value;
	}
}
