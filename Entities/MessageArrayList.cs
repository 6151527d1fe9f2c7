/*
 * Serializable list type for Message entities, adding no members.
 */
using System;
using NBear.Common;

namespace Entities
{
    [Serializable]
    public class MessageArrayList : EntityArrayList<Message>
    {
    }
}
