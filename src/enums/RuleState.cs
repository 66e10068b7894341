/*
 * Four lifecycle states; NOT_STARTED, the first member, is the zero default.
 */
namespace draranor.enums {
    public enum RuleState { NOT_STARTED, RUNNING, FINISHED, WAITING }
}
