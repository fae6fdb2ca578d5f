using System;
using System.Collections;

namespace PRISMA
{
	/// <summary>
	/// Inverts integer order: priority 5 compares as less than priority 2.
	/// </summary>
	[ Serializable ]

	internal class ReversePriority: System.IComparable
	{
		private int priority;
		public ReversePriority(int priority)
		{
			this.priority=priority;
		}

		public int CompareTo(Object obj)
		{
			ReversePriority rp=obj as ReversePriority;
			// Comparing with null or with another type throws InvalidCastException.
			if (rp==null)
				throw new InvalidCastException();

			if ((this.priority)<rp.priority)
				return 1;
			if ((this.priority)==rp.priority)
				return 0;

			return -1;
		}
	}
	/// <summary>
	/// Pairs an item with its priority key; Clear drops both references.
	/// </summary>
	[ Serializable ]
	internal struct HeapEntry{
		private object item;
		private System.IComparable priority;
		
		public HeapEntry(object item, System.IComparable priority){
			this.item=item;
			this.priority=priority;
		}
		
		public object Item{
			get{return this.item;}
		}
		public System.IComparable Priority{
			get{return this.priority;}
		}
		public void Clear(){item=null;priority=null;}
		
	}//HeapEntry

	/// <summary>
	/// Keeps its entries sorted by priority key: the smallest key under CompareTo is the head,
	/// and entries of equal keys leave in arrival order. Enumerating it gives the items.
	/// </summary>
	[ Serializable ]
	internal class QueueForPriority: IEnumerable
	{
		private ArrayList entries=new ArrayList();

		public int Count{
			get{return entries.Count;}
		}

		public void Enqueue(object item, System.IComparable priority){
			int i=entries.Count;
			while(i>0 && priority.CompareTo(((HeapEntry)entries[i-1]).Priority)<0)
				i--;
			entries.Insert(i,new HeapEntry(item,priority));
		}

		public object Peek(){
			if(entries.Count==0)
				throw new InvalidOperationException("The queue is empty");
			return ((HeapEntry)entries[0]).Item;
		}

		public object Dequeue(){
			object item=Peek();
			entries.RemoveAt(0);
			return item;
		}

		public IEnumerator GetEnumerator(){
			ArrayList items=new ArrayList(entries.Count);
			foreach(HeapEntry entry in entries)
				items.Add(entry.Item);
			return items.GetEnumerator();
		}
	}

	/// <summary>
	/// A FIFO bucket that holds every pending item of one priority value.
	/// </summary>
	[ Serializable ]
	internal class ClassQueueWithName
	{
		private int priority;
		private Queue insidequeue;
		public ClassQueueWithName(int priority)
		{
			this.priority=priority;
			this.insidequeue=new Queue();
		}
		/// <summary>
		/// A bucket is created only when an item of a new priority arrives, so it always starts
		/// with that item.
		/// </summary>
		public ClassQueueWithName(int priority, object fisrt_of_queue):this(priority)
		{
			this.insidequeue.Enqueue(fisrt_of_queue);
		}
		public int Priority
		{
			get{ return this.priority;}
		}
		public Queue InsideQueue
		{
			get{return this.insidequeue;}
		}
	}

	/// <summary>
	/// PriorityQueue keeps its elements in queues grouped by priority
	/// </summary>
	[ Serializable ]
	public class PriorityQueue{
		// The implementation uses queues where the service calls are inserted; all the elements
		// within one of those queues have the same priority.
		public string stateName;
		/// <summary>
		/// Buckets keyed by ReversePriority; every member locks this object.
		/// </summary>
		private QueueForPriority priorities;
		
		public PriorityQueue(string stateName)
		{
			this.stateName=stateName;
			priorities=new QueueForPriority();
		}

		public PriorityQueue()
		{
            this.priorities = new QueueForPriority();
		}
		/// <summary>
		/// Counts items across all buckets, not the number of distinct priorities.
		/// </summary>
		public int Count
		{
			get
			{
                lock (priorities)
                {
                    int numberOfElements = 0;
                    foreach (ClassQueueWithName w in this.priorities)
                        numberOfElements += w.InsideQueue.Count;
                    return numberOfElements;
                }
			}
		}

		/// <summary>
		/// Dequeue the root element -i.e. the element with greatest precedence- in the PriorityQueue. 
		/// </summary>
		/// <returns>The root element. If the PriorityQueue is empty, this method will return false.</returns>
		public object Dequeue()
		{
            lock (priorities)
            {
                if (this.priorities.Count == 0) return false;
                // It finds the most prior priority
                ClassQueueWithName q = (ClassQueueWithName)priorities.Peek();
                // Items leave the head bucket in arrival order. When it holds its last item, the
                // bucket is dropped first, so no empty bucket stays at the head.
                Queue insideQ = q.InsideQueue;
                // It check whether the most priority queue is the last one
                if (insideQ.Count == 1) priorities.Dequeue();
                return insideQ.Dequeue();
            }
	
		}

		public Object Peek()
		{
            lock (priorities)
            {
                // Returns null when the queue is empty.
                if (priorities.Count == 0) return null;
          
                ClassQueueWithName q = (ClassQueueWithName)priorities.Peek();
                return q.InsideQueue.Peek();
            }
		}
			
			
		
		public void Enqueue(Object obj, int priority)
		{
            lock (priorities)
            {
                bool alreadyHasPriority = false;
                // An item of a known priority joins the tail of that bucket; an unknown priority
                // gets a new bucket.
                foreach (ClassQueueWithName q in this.priorities)
                    if (q.Priority == priority)
                    {
                        q.InsideQueue.Enqueue(obj);
                        alreadyHasPriority = true;
                    }
                if (alreadyHasPriority == false)
                    this.priorities.Enqueue(new ClassQueueWithName(priority, obj), new ReversePriority(priority));
            }
		}
	
	}
}
