/*
 * Another trigger event base, adding no members to TriggerEventBase.
 */
using EFT.GameTriggers;

namespace EFT.GlobalEvents;

public abstract class SyncEventFromServer : TriggerEventBase
{
}
