/*
 * Process-wide state for an action that touches several arguments. setDoing labels the action,
 * setInvolvedArguments gives the expected names, and addArg records each visited one. itsAllFolks
 * then clears everything, including IServiceModifier, once every expected name has been visited.
 * resetDoing clears everything at once.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;


namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    public static class InvolvedArguments
    {
        /// <summary>
        /// Cleared by dontAsk and set again by Ask, resetDoing and a completed itsAllFolks.
        /// </summary>
        static bool ask=true;
        private static string doing = "";
        private static ArrayList involvedArgs = new ArrayList();
        private static ArrayList visitedArgs = new ArrayList();

        public static void setDoing(string action)
        {
            doing = action;
        }

        public static void resetDoing()
        {
            doing = "";
            involvedArgs.Clear();
            visitedArgs.Clear();
            ask = true;
        }

        public static string getDoing()
        {
            return doing;
        }

        public static void setInvolvedArguments(ArrayList involvedArgums)
        {
            involvedArgs.Clear();
            // The caller's list is kept by reference, so later Clear calls also empty that list.
            involvedArgs = involvedArgums;
        }

        public static void addArg(string arg)
        {
            visitedArgs.Add(arg);
        }

        public static void itsAllFolks()
        {
            bool ok = true;
            // With no involved arguments, ok stays true and the reset happens at once.
            for (int i = 0; i < involvedArgs.Count; i++)
            {
                if(!visitedArgs.Contains(involvedArgs[i]))
                    ok = false;
            }

            if (ok)
            {
                involvedArgs.Clear();
                visitedArgs.Clear();
                IServiceModifier.reset(); ask=true; doing = "" ;
                setDoing("");
            }
        }

        public static bool getAsk()
        {
            return ask;
        }

        public static void dontAsk()
        {
            ask = false;
        }

        public static void Ask()
        {
            ask = true;
        }
    }
}
