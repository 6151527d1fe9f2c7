#pragma warning disable 1591

namespace Entities
{
	using System;
	using NBear.Common;

#region UserArrayList

	/// <summary>
	/// Represents a collection of <c ref="Entities.User">Entities.User</c>.
	/// </summary>
	[Serializable]
	public class UserArrayList : EntityArrayList<User>
	{
	}
#endregion

}
