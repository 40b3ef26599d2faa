/*
 * Compares objects by a property named at run time. The constructor looks the property up once,
 * and each comparison reads it through reflection and orders the values with Comparer.Default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace DranoTor.Common.Utility
{
	/// <summary>
	/// Compares two objects on one of their properties, "ASC" or "DESC".
	/// </summary>
	public class GenericSort<T> : IComparer<T>
	{
		private readonly PropertyInfo _Property;
		private readonly bool _Descending;

		public GenericSort(string propertyName, string direction)
		{
			_Property = typeof(T).GetProperty(propertyName);
			if (_Property == null)
			{
				throw new ArgumentException("No property " + propertyName + " on " + typeof(T).Name);
			}
			// Any direction other than DESC, in any letter case, sorts ascending, and so does
			// null.
			_Descending = string.Equals(direction, "DESC", StringComparison.OrdinalIgnoreCase);
		}

		public int Compare(T x, T y)
		{
			int result = Comparer.Default.Compare(_Property.GetValue(x, null), _Property.GetValue(y, null));
			return _Descending ? -result : result;
		}
	}
}
