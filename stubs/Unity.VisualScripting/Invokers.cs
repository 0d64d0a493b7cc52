// Stand-in for Visual Scripting's member invokers and property accessors: each wraps the MethodInfo or
// PropertyInfo it is given and calls it through reflection. The type arguments only name the signature.
using System.Reflection;

namespace Unity.VisualScripting
{
	public abstract class InvokerBase
	{
		protected InvokerBase(MethodInfo methodInfo) => this.methodInfo = methodInfo;

		public MethodInfo methodInfo { get; }

		public object Invoke(object target, params object[] args) => methodInfo.Invoke(target, args);
	}

	public class StaticFunctionInvoker<TResult> : InvokerBase { public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class StaticFunctionInvoker<T1, TResult> : InvokerBase { public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class StaticFunctionInvoker<T1, T2, TResult> : InvokerBase { public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class StaticActionInvoker<T1, T2> : InvokerBase { public StaticActionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class InstanceActionInvoker<TTarget> : InvokerBase { public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class InstanceActionInvoker<TTarget, T1> : InvokerBase { public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }
	public class InstanceFunctionInvoker<TTarget, TResult> : InvokerBase { public InstanceFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { } }

	public class ReflectionPropertyAccessor
	{
		public ReflectionPropertyAccessor(PropertyInfo propertyInfo) => this.propertyInfo = propertyInfo;

		public PropertyInfo propertyInfo { get; }

		public object GetValue(object target) => propertyInfo.GetValue(target);

		public void SetValue(object target, object value) => propertyInfo.SetValue(target, value);
	}

	public class InstancePropertyAccessor<TTarget, TProperty> : ReflectionPropertyAccessor { public InstancePropertyAccessor(PropertyInfo propertyInfo) : base(propertyInfo) { } }
	public class StaticPropertyAccessor<TProperty> : ReflectionPropertyAccessor { public StaticPropertyAccessor(PropertyInfo propertyInfo) : base(propertyInfo) { } }
}

namespace Unity.VisualScripting.FullSerializer
{
	/// <summary>The serializer of Visual Scripting's FullSerializer namespace; named only by the stubs' usings.</summary>
	public class fsSerializer { }
}
