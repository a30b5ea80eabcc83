/* FieldValueAccessor: A node that refers to a field of an object instance. */
using System;
using System.Reflection;

internal sealed partial class FieldValueAccessor : NodeBase
{
	private object _instance;
	private FieldInfo _fieldInfo;
	/// <summary>
	/// Following node in the chain. Clone copies this reference, but Assign leaves it unchanged.
	/// </summary>
	private NodeBase _next;

	/// <summary>
	/// Chains to the parameterless constructor, then stores the field and the instance without
	/// checking either for null.
	/// </summary>
	public FieldValueAccessor(FieldInfo fieldInfo, object instance) : this()
	{
		SetFieldInfo(fieldInfo);
		SetInstance(instance);
	}

	public FieldValueAccessor(FieldInfo fieldInfo, object instance, NodeBase next) : this(fieldInfo, instance)
	{
		SetNext(next);
	}

	public object GetInstance()
	{
		return _instance;
	}

	private void SetInstance(object instance)
	{
		_instance = instance;
	}

	public FieldInfo GetFieldInfo()
	{
		return _fieldInfo;
	}

	private void SetFieldInfo(FieldInfo fieldInfo)
	{
		_fieldInfo = fieldInfo;
	}

	public NodeBase GetNext()
	{
		return _next;
	}

	private void SetNext(NodeBase next)
	{
		_next = next;
	}

	/// <summary>
	/// Copies the source's tag first, then accepts only a source of kind 6. Any other kind throws
	/// ArgumentOutOfRangeException, and this node has by then already taken the source's tag.
	/// </summary>
	public override CopyableNode Assign(CopyableNode source)
	{
		this.SetTag(source.GetTag());
		if (source.GetKind() == 6)
		{
			// If a kind 6 source is not a FieldValueAccessor, this cast throws
			// InvalidCastException.
			FieldValueAccessor other = (FieldValueAccessor) (object) source;
			SetInstance(other.GetInstance());
			SetFieldInfo(other.GetFieldInfo());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	/// <summary>
	/// Shallow copy: the new node shares the same instance, FieldInfo and next node as this one.
	/// </summary>
	public override CopyableNode Clone()
	{
		FieldValueAccessor copy = new FieldValueAccessor();
		copy.SetInstance(GetInstance());
		copy.SetFieldInfo(GetFieldInfo());
		copy.SetNext(GetNext());
		copy.SetTag(GetTag());
		return copy;
	}
}
