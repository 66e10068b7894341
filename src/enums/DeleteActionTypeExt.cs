/*
 * Converts ActionType to and from "move", "permanent", "recycle-bin", "copy" and "none". Parsing
 * is exact and case-sensitive, and RECYCLE_BIN is the fallback for "recycle-bin" and for any
 * unknown text.
 */
using System;

namespace draranor.enums {
    public class DeleteActionTypeExt {

        public static string ToString(ActionType type)
        {
            switch (type)
            {
                case ActionType.MOVE: return "move";
                case ActionType.PERMANENT: return "permanent";
                case ActionType.RECYCLE_BIN: return "recycle-bin";
                case ActionType.COPY: return "copy";
                case ActionType.NONE: return "none";
                // Values outside the five members throw.
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// For example, "Move" does not equal "move", so it parses as RECYCLE_BIN; a null input
        /// throws NullReferenceException at the first Equals.
        /// </summary>
        public static ActionType FromString(string input)
        {
            if (input.Equals(ToString(ActionType.MOVE)))
            {
                return ActionType.MOVE;
            }
            else if (input.Equals(ToString(ActionType.PERMANENT)))
            {
                return ActionType.PERMANENT;
            }
            else if (input.Equals(ToString(ActionType.COPY)))
            {
                return ActionType.COPY;
            }
            else if (input.Equals(ToString(ActionType.NONE)))
            {
                return ActionType.NONE;
            }
            else
            {
                return ActionType.RECYCLE_BIN;
            }
        }
    }
}
