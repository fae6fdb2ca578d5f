/*
 * Declares management of the list of known middleware locations: adding and removing URLs singly
 * or in lists, reading and writing that list from a file, tracking a leader location, and raising
 * a ListUpdated event.
 */
using System.Collections;


namespace PRISMA.Middleware.MiddlewaresListManagement
{
	public interface I_MiddlewaresListManagementServices
	{
		System.Collections.ArrayList KnownMiddlewaresList{get;}
		
		void ImAlive(LOC url);
		
		void BecomeNotifier(LOC leaderUrl);
		
		void SetInitialLeader(System.Collections.ArrayList initialMWList);
		
		void AddMiddlewareURL(string middlewareURL);
		
		void RemoveMiddlewareURL(string middlewareURL);

		LOC GetAvailableLoc(string url);

		event PRISMAEventHandler ListUpdated;

				// Leader
		LOC GetLeader();
		void SetLeader(LOC url);

		void AddMiddlewares(System.Collections.ArrayList addList);
		void DeleteMiddlewares(System.Collections.ArrayList delList);

		void SetInicialMWList(System.Collections.ICollection mwList);

		System.Collections.ArrayList ReadMWFile();
		void WriteMWFile();

        

	}
}
