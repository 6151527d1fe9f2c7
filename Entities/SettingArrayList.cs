/*
 * Typed EntityArrayList collection of Setting entities, with no extra members.
 */
using System;
using NBear.Common;

namespace Entities
{
    [Serializable]
    public class SettingArrayList : EntityArrayList<Setting>
    {
    }
}
