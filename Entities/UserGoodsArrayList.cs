/*
 * Serializable list type for UserGoods entities, adding no members.
 */
using System;
using NBear.Common;

namespace Entities
{
    [Serializable]
    public class UserGoodsArrayList : EntityArrayList<UserGoods>
    {
    }
}
