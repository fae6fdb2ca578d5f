/*
 * Checks the queue's order: higher priority leaves first, and equal priorities leave in arrival
 * order, as the two priority-5 items show.
 */
using Xunit;

namespace PRISMA.Tests
{
	public class PriorityQueueTests
	{
		[Fact]
		public void HigherPriorityFirstAndArrivalOrderWithinOnePriority()
		{
			PriorityQueue queue = new PriorityQueue("TRANSACTION");
			queue.Enqueue("low", 1);
			queue.Enqueue("high-1", 5);
			queue.Enqueue("mid", 2);
			queue.Enqueue("high-2", 5);
			Assert.Equal(4, queue.Count);
			Assert.Equal("high-1", queue.Peek());
			Assert.Equal("high-1", queue.Dequeue());
			Assert.Equal("high-2", queue.Dequeue());
			Assert.Equal("mid", queue.Dequeue());
			Assert.Equal("low", queue.Dequeue());
			// Once the queue is empty, Peek gives null and Dequeue gives false.
			Assert.Null(queue.Peek());
			Assert.Equal(false, queue.Dequeue());
		}
	}
}
