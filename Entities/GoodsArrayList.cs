#pragma warning disable 1591

namespace Entities
{
	using System;
	using NBear.Common;

#region GoodsArrayList

	/// <summary>
	/// Represents a collection of <c ref="Entities.Goods">Entities.Goods</c>.
	/// </summary>
	[Serializable]
	public class GoodsArrayList : EntityArrayList<Goods>
	{
	}
#endregion

}
