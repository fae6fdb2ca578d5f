/*
 * Declares component mobility: asking whether a named component is distributed, and transferring a
 * component with its subscribers' data.
 */
using System.Collections;

using PRISMA.Components;

namespace PRISMA.Middleware.DistributionManagement{
	// Component Mobility.

	public interface I_DistributionServices{
		bool IsDistributedThisComponent(string componentName);

		void TransferComponent(IComponent targetComponent, ArrayList subscribersDataList);

		}

} //namespace
