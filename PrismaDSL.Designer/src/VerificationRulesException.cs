/*
 * Holds two process-wide flags, asked and tranformationlaunch, each with set, reset and get
 * methods. Both start false, and nothing here links them, so callers decide when each is set and
 * cleared.
 */
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    public static class VerificationRulesException
    {
        private static bool tranformationlaunch;
        private static bool asked;

        public static void setasked()
        {
            asked = true;
        }

        public static void resetasked()
        {
            asked = false;
        }

        public static bool getasked()
        {
            return asked;
        }

        public static void settransformationlaunch()
        {
            tranformationlaunch = true;
        }

        public static void resettransformationlaunch()
        {
            tranformationlaunch = false;
        }

        public static bool gettransformationlaunch()
        {
            return tranformationlaunch;
        }

    }
}
