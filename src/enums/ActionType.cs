/*
 * Action kinds for ActionDesc.Type; the default is PERMANENT, the first member.
 */
namespace draranor.enums
{
    public enum ActionType { PERMANENT, RECYCLE_BIN, MOVE, COPY, NONE }
}
