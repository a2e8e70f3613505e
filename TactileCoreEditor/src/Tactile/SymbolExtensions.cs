using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Tactile {
    internal static class SymbolExtensions {
		/// <summary>
		/// Gets the MethodInfo object of the invoking function.
		/// </summary>
		/// <typeparam name="T1">The first input type of the method to get.</typeparam>
		/// <typeparam name="T2">The second input type of the method to get.</typeparam>
		/// <param name="a">The lambda expression of the invoking method.</param>
		/// <returns>Returns a MethodInfo oject of the invoking function.</returns>
		public static MethodInfo GetMethodInfo<T1, T2>(Action<T1, T2> a) {
			// For a lambda this is the lambda's own method, not the one it calls; pass a method
			// group to get that method.
			return a.Method;
		}

		/// <summary>
		/// Gets the name of the invoking function.
		/// </summary>
		/// <typeparam name="T1">The first input type of the method.</typeparam>
		/// <typeparam name="T2">The second input type of the method.</typeparam>
		/// <param name="a">The lambda expression of the invoking method.</param>
		/// <returns>Returns a string containing the method's name.</returns>
		public static string GetMethodName<T1, T2>(Action<T1, T2> a) {
			return GetMethodInfo(a).Name;
		}

		/// <summary>
		/// Gets the MethodInfo object of the invoking function.
		/// </summary>
		/// <typeparam name="T1">The input type of the method to get.</typeparam>
		/// <typeparam name="T2">The output type of the method to get.</typeparam>
		/// <param name="a">The lambda expression of the invoking method.</param>
		/// <returns>Returns a MethodInfo oject of the invoking function.</returns>
		public static MethodInfo GetMethodInfo<T1, T2>(Func<T1, T2> a) {
			// Same as the Action overload: a lambda gives its own method, a method group gives the
			// named one.
			return a.Method;
		}

		/// <summary>
		/// Gets the name of the invoking function.
		/// </summary>
		/// <typeparam name="T1">The input type of the method.</typeparam>
		/// <typeparam name="T2">The output type of the method.</typeparam>
		/// <param name="a">The lambda expression of the invoking method.</param>
		/// <returns>Returns a string containing the method's name.</returns>
		public static string GetMethodName<T1, T2>(Func<T1, T2> a) {
			return GetMethodInfo(a).Name;
		}

		//http://stackoverflow.com/questions/469696/nameof-operator-in-c-sharp
		public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression) {
			// The body must be a plain member access such as () => obj.Name, or memberExpression
			// is null and the next line throws.
			var memberExpression = propertyExpression.Body as MemberExpression;
			return memberExpression.Member.Name;
		}
	}
}
