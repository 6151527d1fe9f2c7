#pragma warning disable 1591

namespace Entities
{
	using System;
	using NBear.Common;

#region SellRecordArrayList

	/// <summary>
	/// Represents a collection of <c ref="Entities.SellRecord">Entities.SellRecord</c>.
	/// </summary>
	[Serializable]
	public class SellRecordArrayList : EntityArrayList<SellRecord>
	{
	}
#endregion

}
