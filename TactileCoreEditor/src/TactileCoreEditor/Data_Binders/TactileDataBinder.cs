/*
 * Base for editor data objects that raise PropertyChanged, taking the property name from a lambda
 * such as () => Name rather than a string. Each Set helper compares the old and new value with the
 * default equality comparer. It writes and raises the event only on a change, and returns whether
 * anything changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace TactileCoreEditor.Data_Binders
{
	public abstract class TactileDataBinder : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void InvokePropertyChanged(string property_name)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(property_name));
			}
		}

		public void InvokePropertyChanged<T>(Expression<Func<T>> selectorExpression)
		{
			if (selectorExpression == null)
			{
				throw new ArgumentNullException("selectorExpression");
			}

			// The name raised is that of the outermost member, so () => Item.Name reports "Name";
			// a method-call body throws ArgumentException.
			MemberExpression member_expression = selectorExpression.Body as MemberExpression;
			if (member_expression == null)
			{
				throw new ArgumentException("The body must be a member expression");
			}

			InvokePropertyChanged(member_expression.Member.Name);
		}

		protected bool SetField<T>(ref T field, T value, Expression<Func<T>> selectorExpression)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}

			field = value;

			InvokePropertyChanged(selectorExpression);

			return true;
		}

		protected bool SetArrayField<T>(ref T[] field, int i, T value, Expression<Func<T>> selectorExpression)
		{
			// A null array returns false without raising; an index outside the array still throws.
			if (field == null)
			{
				return false;
			}

			if (EqualityComparer<T>.Default.Equals(field[i], value))
			{
				return false;
			}

			field[i] = value;

			InvokePropertyChanged(selectorExpression);

			return true;
		}
		protected bool SetArrayField<T>(ref T[][] field, int[] i, T value, Expression<Func<T>> selectorExpression)
		{
			// i[0] picks the inner array and i[1] the element in it, so {2, 4} writes field[2][4].
			// A null inner array returns false, as a null outer one does.
			if (field == null || field[i[0]] == null)
			{
				return false;
			}

			if (EqualityComparer<T>.Default.Equals(field[i[0]][i[1]], value))
			{
				return false;
			}

			field[i[0]][i[1]] = value;

			InvokePropertyChanged(selectorExpression);

			return true;
		}

		protected bool SetListField<T>(ref List<T> field, int i, T value, Expression<Func<T>> selectorExpression)
		{
			if (EqualityComparer<T>.Default.Equals(field[i], value))
			{
				return false;
			}

			field[i] = value;

			InvokePropertyChanged(selectorExpression);

			return true;
		}
	}
}
