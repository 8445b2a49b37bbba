/*
 * Commands sent to a client or door and stored in records.
 */
namespace Zalvotia.Ics.MixingValveAuth.Enums;

public enum MixingValueAuthCommand
{
    Open,
    Close
}
