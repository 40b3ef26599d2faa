/*
 * Turns a list into a DataTable named after the item type, using the same TypeDescriptor
 * properties for the columns and the cell values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace DranoTor.Common.Utility
{
	public static class DataConverter
	{
		/// <summary>
		/// One column per public property of T, one row per item.
		/// </summary>
		public static DataTable ListToTable<T>(List<T> list)
		{
			DataTable table = new DataTable(typeof(T).Name);
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
			foreach (PropertyDescriptor prop in props)
			{
				// Nullable<T> becomes its underlying type, which DataColumn requires. Null values
				// are then stored as DBNull below.
				table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
			}
			foreach (T item in list)
			{
				DataRow row = table.NewRow();
				foreach (PropertyDescriptor prop in props)
				{
					row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
				}
				table.Rows.Add(row);
			}
			return table;
		}
	}
}
