/*
 * Declares a ListUpdated event whose handlers receive an object array.
 */
namespace PRISMA.Middleware{
	public interface IUpdateBroadcast
	{
		event PRISMAEventHandler ListUpdated;
	}
}
