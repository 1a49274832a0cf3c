/*
 * Immutable pair of a semantic and a value, attached to a parent object and compared by content.
 */
using System;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmTrcElement : BnObject, IBmTrcElement, IBnObject, IEquatable<IBmTrcElement>
{
	public string Semantic { get; private set; }

	public string Value { get; private set; }

	public BmTrcElement(IBnObject parent, string semantic, string value) : base(parent)
	{
		Semantic = semantic;
		Value = value;
	}

	/// <summary>
	/// Equal only when both Semantic and Value match as strings, and null never counts as equal.
	/// For example, ("A","1") against ("A","2") returns false.
	/// </summary>
	public bool Equals(IBmTrcElement other)
	{
		if (other != null)
		{
			if (Semantic != other.Semantic)
			{
				return false;
			}
			if (Value != other.Value)
			{
				return false;
			}
			return true;
		}
		return false;
	}
}
