/*
 * Couples a component's out-port to another component's in-port so that calls leave one side and
 * are served on the other. AttachmentClient subscribes to the out-port, drains its queue on a
 * blocking loop, and hands each call whose name belongs to the chosen interface to its
 * AttachmentServer. The server forwards the call to the in-port of its own attachment's component,
 * and it can be published for remote access. Before Start, ConnectToCoupleAttachment must be
 * called. Stop ends the loop and detaches both sides.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using PRISMA.Components;
using PRISMA.Exceptions;
using PRISMA.Middleware;
namespace PRISMA.Attachments {
  /// <summary>
  /// Runs the sending side of an attachment; the Start loop runs on the caller's thread and blocks
  /// until Stop is called.
  /// </summary>
  [Serializable]
  public class AttachmentClient : IDisposable {
    private Attachment parentAttachment;
    protected AttachmentServer coupleServer;
    private bool finished;
    protected IComponent component;
    protected string portName;
    /// <summary>
    /// Holds the calls queued for this attachment; the out-port's AttachSubscriber supplies it when
    /// Start runs.
    /// </summary>
    private Queue queue;
    /// <summary>
    /// Counts the retries left for the call at the head of the queue while the couple side reports
    /// that it is moving; it is reset to 5 after each call is settled.
    /// </summary>
    private int timesToTry;
    [NonSerialized]
    private Thread attachmentThread;
    private bool hasToFinish;
    /// <summary>
    /// Holds the method names of the coupled interface; Process ignores any call whose name is not
    /// in this set.
    /// </summary>
    private StringCollection validMethods;
    public AttachmentClient(IComponent component, string portName, Attachment parentAttachment, Type interfaceType) {
      this.component = component;
      this.portName = portName;
      this.parentAttachment = parentAttachment;
      this.validMethods = new StringCollection();
      this.timesToTry = 5;
      // Fills validMethods, so it throws at construction if the given type is not an interface.
      ImplementInterface(interfaceType);
    }
    public void ConnectToCoupleAttachment(AttachmentServer coupleServer) {
      this.coupleServer = coupleServer;
    }
    /// <summary>
    /// Forwards an accepted call to the couple server, then links the server's AsyncResult to the
    /// caller's result. Exceptions from the server pass to the Start loop, which decides whether to
    /// retry.
    /// </summary>
    public void Process(MethodToListeners call) {
      if (validMethods.Contains(call.ServiceName)) {
        AsyncResult r = coupleServer.RedirectService(
          call.ServiceName, call.TransactionalContextID, call.Args);
        call.Result.SetDerivedParameters(r);
      }
    }
    private void ImplementInterface(Type interfaceType) {
      if (!interfaceType.IsInterface) {
        throw new Exception(interfaceType + " is not an interface Type");
      }
      MethodInfo[] methods = interfaceType.GetMethods();
      foreach (MethodInfo OneMethod in methods) {
        validMethods.Add(OneMethod.Name);
      }
    }
    public void Start() {
      // Subscribes before the null check below, so the subscription is already in place if this
      // throws.
      queue = component.OutPorts[portName].AttachSubscriber(parentAttachment);
      finished = false;
      if (coupleServer == null) {
        throw new Exception("The AttachmentServer reference to Connect to must be instanced before " +
          "calling this method, with calling \"ConnectToCoupleAttachment\" method");
      }
      coupleServer.Start();
      hasToFinish = false;
      attachmentThread = Thread.CurrentThread;
      // The queue head is only peeked, and it is dequeued once the call is settled, so a call that
      // fails with a moving component stays at the head and is retried. For example, five
      // IsMovingComponentException failures in a row take timesToTry from 5 to 0, and the fifth
      // one hands the exception to the caller.
      while (!hasToFinish) {
        lock (this) {
          // Waits until a call arrives or Stop pulses; the loop re-checks both conditions after
          // every wake-up.
          while (queue.Count == 0 && !hasToFinish) {
            Monitor.Wait(this);
          }
        }
        if (!hasToFinish) {
          MethodToListeners mToL = new MethodToListeners();
          try {
            mToL = (MethodToListeners)queue.Peek();
            Process(mToL);
            queue.Dequeue();
            timesToTry = 5;
          } catch (System.Net.Sockets.SocketException) {
            // A lost socket fails only the current call; the loop then carries on with the next
            // one.
            mToL.Result.ThrowExceptionToClient(
              new CoupleAttachmentConnectionLostException(parentAttachment.Name));
            queue.Dequeue();
          } catch (IsMovingComponentException e) {
            timesToTry--;
            if (timesToTry == 0) {
              mToL.Result.ThrowExceptionToClient(e);
              queue.Dequeue();
              timesToTry = 5;
            } else {
              Thread.Sleep(100);
            }
          }
        }
      }
      finished = true;
    }
    public void Stop() {
      hasToFinish = true;
      lock (this) {
        Monitor.Pulse(this);
      }
      // Polls every 25 ms until the Start loop has set finished. If Start never ran,
      // attachmentThread is null and the wait is skipped.
      while (attachmentThread != null && !finished) { Thread.Sleep(25); }
      component.OutPorts[portName].DettachSubscriber(parentAttachment.Name);
      coupleServer.Stop();
    }
    public void Abort() {
      attachmentThread.Abort();
      coupleServer.Abort();
    }
    /// <summary>
    /// Wakes the Start loop so that it looks at the queue again after a new call has been enqueued.
    /// </summary>
    public void ResumeAttachmentThread() {
      lock (this) {
        Monitor.Pulse(this);
      }
    }
    public void Dispose() {
      if (attachmentThread != null) {
        attachmentThread.Abort();
      }
      attachmentThread = null;
      queue = null;
      parentAttachment = null;
      validMethods = null;
    }
  }
  /// <summary>
  /// Carries what is needed to rebuild an Attachment elsewhere; ToSubscriber makes a new Attachment
  /// from the stored values.
  /// </summary>
  [Serializable]
  public struct AttachmentDataTransfer : ISubscriberDataTransfer {
    private IComponent component;
    private string portName;
    private string myCoupleComponentName;
    private string myCoupleInterface;
    private string myCouplePath;
    private string myCouplePortName;
    public AttachmentDataTransfer(IComponent component, string portName,
      string myCoupleComponentName, string myCoupleInterface, string myCouplePath, string
      myCouplePortName) {
      this.component = component;
      this.portName = portName;
      this.myCoupleComponentName = myCoupleComponentName;
      this.myCoupleInterface = myCoupleInterface;
      this.myCouplePath = myCouplePath;
      this.myCouplePortName = myCouplePortName;
    }
    public ISubscriber ToSubscriber {
      get {
        return new Attachment(component, portName, myCoupleComponentName,
          myCoupleInterface, myCouplePath, myCouplePortName);
      }
    }
  }
  /// <summary>
  /// Keeps attachments in insertion order and finds them by a linear scan of their names.
  /// </summary>
  public class AttachmentsCollection {
    private ArrayList attachmentList;
    public AttachmentsCollection() {
      attachmentList = new ArrayList();
    }
    public ArrayList AttachmentList {
      get { return attachmentList; }
    }
    /// <summary>
    /// Returns null, not an exception, when no attachment has the given name.
    /// </summary>
    public Attachment this[string search_name] {
      get {
        foreach (Object o in attachmentList) {
          Attachment attach = (Attachment)o;
          if (attach.Name == search_name) {
            return attach;
          }
        }
        return null;
      }
    }
    public Attachment this[int index] {
      get { return (Attachment)attachmentList[index]; }
      set { attachmentList[index] = value; }
    }
    public void Add(Attachment attach) {
      // Rejects a second attachment with the same name, so names stay unique in the list.
      if (this[attach.Name] == null) {
        attachmentList.Add(attach);
      } else {
        throw new Exception(attach.Name + " attachment already exists in this Middleware");
      }
    }
    /// <summary>
    /// Removes only the first match, and does nothing when the name is absent.
    /// </summary>
    public void Remove(string name) {
      for (int i = 0; i < attachmentList.Count; i++) {
        if (((Attachment)(attachmentList[i])).Name == name) {
          attachmentList.RemoveAt(i);
          break;
        }
      }
    }
    public int Count {
      get { return attachmentList.Count; }
    }
  }
  [Serializable]
  public class AttachmentServer : MarshalByRefObject, IDisposable {
    public delegate AsyncResult RedirectServiceDelegate(string serviceName, object[] args);
    private Attachment parentAttach;
    /// <summary>
    /// Set by Stop, so that calls arriving while the component is moving are refused with
    /// IsMovingComponentException, which the client retries.
    /// </summary>
    protected bool stopped;
    public AttachmentServer(Attachment parentAttach) {
      this.parentAttach = parentAttach;
    }
    protected IComponent Component {
      get { return parentAttach.Component; }
    }
    public string GiveMeComponentName() {
      return parentAttach.Component.componentName;
    }
    public string GiveMePort() {
      return parentAttach.PortName;
    }
    public bool IsPort() {
      return parentAttach.IsPort;
    }
    public string MyCoupleName() {
      return parentAttach.MyCoupleName;
    }
    public AsyncResult RedirectService(string serviceName, string txID, object[] args) {
      if (stopped) {
        throw new IsMovingComponentException(parentAttach.Name);
      }
      return Component.InPorts[parentAttach.PortName].RedirectService(serviceName, txID, args);
    }
    public void Start() {
      parentAttach.Component.InPorts[parentAttach.PortName].AttachSubscriber(parentAttach.Name);
      stopped = false;
      parentAttach.Start();
    }
    public void Stop() {
      parentAttach.Component.InPorts[parentAttach.PortName].DettachSubscriber(parentAttach.Name);
      stopped = true;
      parentAttach.Stop();
    }
    public void Abort() {
      parentAttach.Abort();
    }
    public void Dispose() { }
    public void ChangeLocationOfMyCouple(string couplePath) {
      parentAttach.ChangeLocationOfMyCouple(couplePath);
    }
    public void RegisterServer() {
      try {
        // Publishes this object over .NET Remoting under the attachment name plus ".soap". Any
        // failure here is swallowed.
        RemotingServices.Marshal(this, parentAttach.Name + ".soap", typeof(AttachmentServer));
      } catch {
      }
    }
    public void UnregisterServer() {
      RemotingServices.Disconnect(this);
    }
    /// <summary>
    /// Returning null gives the remoting object an infinite lease, so it stays alive until
    /// UnregisterServer disconnects it.
    /// </summary>
    public override object InitializeLifetimeService() {
      return null;
    }
    public bool IsLive() {
      return true;
    }
  }
}
