/*
 * Broadcast kinds with explicit values; INVALID is -1, so zero is Default.
 */
using System;

namespace Vellerel.Unification.Models
{
    public enum EInternalBroadcastTypes
    {
        INVALID = -1,
        Default = 0,
        Purchase = 1,
        Refund = 2,
        Progress = 3
    }
}
