/*
 * Value type pairing a symbol's name with a double value and a Type.
 */
using System;
using System.Windows.Forms;


namespace EB.Math
{
	public struct Symbol
	{
		public string	m_name;
		public double	m_value;
		public Type		m_type;
		/// <summary>
		/// Shows only the name, so the value and type are hidden when displayed.
		/// </summary>
		public override string ToString()
		{
			return (m_name);
		}
	}
}
