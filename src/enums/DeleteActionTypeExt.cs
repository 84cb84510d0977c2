/*
 * Maps each ActionType to a short word and back. FromString compares with ordinal, case-sensitive
 * Equals against the words ToString produces, so the two always agree. An unknown word such as
 * "Move" falls back to PERMANENT, and a null input throws.
 */
using System;

namespace draranor.enums
{
    /// <summary>
    /// action type string helpers
    /// </summary>
    public class DeleteActionTypeExt
    {
        public static string ToString(ActionType type)
        {
            switch (type)
            {
                case ActionType.RECYCLE_BIN:
                    return "recycle";
                case ActionType.MOVE:
                    return "move";
                case ActionType.COPY:
                    return "copy";
                case ActionType.PERMANENT:
                // Values outside the named cases are also written as "permanent", so they read
                // back as PERMANENT.
                default:
                    return "permanent";
            }
        }

        public static ActionType FromString(string input)
        {
            if (input.Equals(ToString(ActionType.RECYCLE_BIN)))
                return ActionType.RECYCLE_BIN;
            if (input.Equals(ToString(ActionType.MOVE)))
                return ActionType.MOVE;
            if (input.Equals(ToString(ActionType.COPY)))
                return ActionType.COPY;
            return ActionType.PERMANENT;
        }
    }
}
