/*
 * Links a component's port to a port of a system through a binding whose name encodes both ends.
 * ComponentBindingClient subscribes to the component's out-port and forwards each call of the
 * chosen interface to the system's binding server through AddRequest. ComponentBindingServer
 * accepts calls coming back and redirects them into the component's in-port; when the system lives
 * on another middleware, it is published over .NET Remoting. ComponentBinding owns the client and
 * the server, and it picks a local or remote system binding server by comparing paths. A binding
 * moves through PrepareToMove, a ComponentBindingDataTransfer, and Publish at the destination.
 * ComponentBindingsListCollection keeps per-binding data keyed by binding name.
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
namespace PRISMA.Bindings {
  /// <summary>
  /// Coordinates one binding; its Start launches the client loop on a new thread, and its Stop
  /// waits for that loop to end.
  /// </summary>
  [Serializable]
  public class ComponentBinding: IDisposable, ISubscriber {
    private string name;
    private bool executing;
    private string portName;
    private string myPath;
    private IComponent componentRef;
    /// <summary>
    /// True when the system path equals this middleware's URL; it decides whether the system
    /// binding server is reached in-process or over TCP, and whether the local server gets
    /// registered.
    /// </summary>
    private bool isLocal;
    private string systemName;
    private string systemPort;
    private string systemPath;
    private ComponentBindingClient client;
    private ComponentBindingServer server;
    private bool wasStopped;
    public static bool IsComponentBinding(string name) {
      return name.StartsWith("ComponentBinding");
    }
    public static string CreateName(string systemName, string systemPort, string componentName,
      string componentNamePort) {
      // Builds a name such as ComponentBinding[Sys]P1[Comp]P2 from systemName Sys, systemPort P1,
      // componentName Comp and componentNamePort P2.
      return "ComponentBinding[" + systemName + "]" + systemPort + "[" +
        componentName + "]" + componentNamePort;
    }
    /// <summary>
    /// Inverts CreateName by using the first and last brackets: ComponentBinding[Sys]P1[Comp]P2
    /// yields Sys, P1, Comp and P2. A part that itself contains a bracket gives different pieces.
    /// </summary>
    public static void SeparateName(string name, out string systemName, out string systemPort,
      out string componentName, out string componentNamePort) {
      systemName = name.Substring(name.IndexOf("[") + 1, name.IndexOf("]") - name.IndexOf("[") - 1);
      systemPort = name.Substring(name.IndexOf("]") + 1, name.LastIndexOf("[") - name.IndexOf("]") - 1);
      componentName = name.Substring(name.LastIndexOf("[") + 1, name.LastIndexOf("]") - name.LastIndexOf("[") - 1);
      componentNamePort = name.Substring(name.LastIndexOf("]") + 1, name.Length - name.LastIndexOf("]") - 1);
    }
    public static string GetSystemPort(string bindingName) {
      // Takes the text between the first ']' and the last '['; for ComponentBinding[Sys]P1[Comp]P2
      // this is P1.
      return bindingName.Substring(bindingName.IndexOf("]") + 1, bindingName.LastIndexOf("[") - bindingName.IndexOf("]") - 1);
    }
    public ComponentBinding(string systemName, string systemPort, string systemInterface,
      string systemPath, IComponent componentRef, string portName) {
      Type interfaceType;
      MiddlewareSystem middleware = MiddlewareSystem.GetInstance();
      this.name = CreateName(systemName, systemPort, componentRef.componentName, portName);
      this.portName = portName;
      this.componentRef = componentRef;
      this.myPath = MiddlewareSystem.GetInstance().MiddlewareURL;
      this.systemName = systemName;
      this.systemPort = systemPort;
      this.systemPath = systemPath;
      this.isLocal = false;
      // isLocal must be set before the server is created below, because the server's constructor
      // reads it to decide whether to register itself.
      if (systemPath == myPath) {
        isLocal = true;
      }
      this.executing = false;
      this.wasStopped = false;
      interfaceType = middleware.TypeManagementLayer.GetPRISMAType(systemInterface);
      client = new ComponentBindingClient(componentRef, this.portName, this, interfaceType);
      server = new ComponentBindingServer(this, portName);
    }
    public bool isExecuting {
      get { return executing; }
    }
    public string PortName {
      get { return portName; }
    }
    public string MyPath {
      get { return myPath; }
    }
    public IComponent Componentref {
      get { return componentRef; }
    }
    public bool IsLocal {
      get { return isLocal; }
    }
    public ComponentBindingClient Client {
      get { return client; }
    }
    public ComponentBindingServer Server {
      get { return server; }
    }
    public string Name {
      get { return name; }
    }
    public void getRequest() {
      Client.ResumeBindingThread();
    }
    public bool WasStopped {
      get { return wasStopped; }
    }
    /// <summary>
    /// Local systems come from the element management layer by name; remote ones come through a
    /// remoting proxy.
    /// </summary>
    private ISystemBindingServer ConnectToBindingServer() {
      if (IsLocal) {
        return MiddlewareSystem.GetInstance().ElementManagementLayer.
          GetSystemBindingServer(systemName);
      } else {
        return ConnectToRemoteBindingServer();
      }
    }
    private ISystemBindingServer ConnectToRemoteBindingServer() {
      bool conected = false;
      ISystemBindingServer remote = null;
      int timesToTry = 5;
      string url = "";
      string prefix = "";
      while (!conected) {
        try {
          if (!systemPath.StartsWith("tcp://")) {
            prefix = "tcp://";
          }
          url = prefix + systemPath + ":" +
            Middleware2MiddlewareLayer.serverPort + "/" + systemName +
            "SystemBinding.soap";
          remote = (ISystemBindingServer)
            Activator.GetObject(typeof(ISystemBindingServer), url);
          conected = true;
        } catch {
          if (timesToTry == 0) {
            throw new Exception("System Binding don't exists in " + url);
          }
          timesToTry--;
          Thread.Sleep(1000);
        }
      }
      return remote;
    }
    /// <summary>
    /// Called before the component moves. A remote binding withdraws its published server, while a
    /// local one asks the system side to register its server for this component. The returned data
    /// rebuilds the binding through ToSubscriber.
    /// </summary>
    public ISubscriberDataTransfer PrepareToMove() {
      if (!IsLocal) {
        server.UnregisterServer();
      } else {
        ConnectToBindingServer().RegisterSystemBindingServer(componentRef.componentName);
      }
      return new ComponentBindingDataTransfer(server.InterfaceName, portName, componentRef,
        myPath, systemName, systemPort, systemPath);
    }
    /// <summary>
    /// Does nothing if the binding is already running. Otherwise it connects the client first,
    /// because the client's Start throws without a system binding server.
    /// </summary>
    public void Start() {
      if (!executing) {
        ISystemBindingServer remote = ConnectToBindingServer();
        client.ConnectToSystemBinding(remote);
        wasStopped = false;
        executing = true;
        // client.Start blocks on its queue loop, so it gets its own thread, named after the
        // binding.
        Thread exec = new Thread(client.Start);
        exec.Name = name;
        exec.Start();
      }
    }
    /// <summary>
    /// client.Stop blocks until the client loop has finished, and only then is wasStopped set.
    /// </summary>
    public void Stop() {
      if (executing) {
        executing = false;
        client.Stop();
        wasStopped = true;
      }
    }
    public void Abort() { }
    /// <summary>
    /// Counterpart of PrepareToMove at the new location: it publishes the server or unregisters the
    /// system side's server, then tells the system where this binding now lives.
    /// </summary>
    public void Publish() {
      ISystemBindingServer remote = ConnectToBindingServer();
      if (!IsLocal) {
        server.RegisterServer();
      } else {
        remote.UnregisterSystemBindingServer();
      }
      remote.ChangeLocationOfComponentBinding(name, myPath);
    }
    public SystemBindingServer CreateProxyOfSystemBinding() {
      return SystemBindingServer.GetSystemBindingServerProxy(
        systemName, systemPath);
    }
    /// <summary>
    /// Recomputes isLocal for the new path; the server registration already in place is left as it
    /// is.
    /// </summary>
    public void ChangeLocationOfSystemBinding(string systemPath) {
      this.systemPath = systemPath;
      if (systemPath == myPath) {
        isLocal = true;
      } else {
        isLocal = false;
      }
    }
    public bool BelongsToThisSystem(string systemName) {
      if (systemName == this.systemName) {
        return true;
      } else {
        return false;
      }
    }
    public void Dispose() {
      client.Stop();
      if (!isLocal) {
        server.UnregisterServer();
      }
      client.Dispose();
      server.Dispose();
    }
  }
  [Serializable]
  public class ComponentBindingClient {
    private ComponentBinding componentBinding;
    private ISystemBindingServer remote;
    private IComponent component;
    private string portName;
    private StringCollection ValidMethods;
    private Queue queue;
    [NonSerialized]
    private Thread bindingThread;
    private bool hasToFinish;
    /// <summary>
    /// Starts as true, so that Stop returns at once when Start never ran.
    /// </summary>
    private bool Finished = true;
    private int timesToTry;
    /// <summary>
    /// Private lock object shared by the Start loop and ResumeBindingThread for Wait and Pulse.
    /// </summary>
    private object signal = new object();
    public ComponentBindingClient(IComponent component, string portName,
      ComponentBinding componentBinding, Type interfaceType) {
      this.component = component;
      this.portName = portName;
      this.componentBinding = componentBinding;
      this.ValidMethods = new StringCollection();
      this.timesToTry = 5;
      ImplementInterface(interfaceType);
    }
    private void ImplementInterface(Type interfaceType) {
      if (!interfaceType.IsInterface) {
        throw new Exception(interfaceType + " is not an interface Type");
      }
      MethodInfo[] methods = interfaceType.GetMethods();
      foreach (MethodInfo OneMethod in methods) {
        ValidMethods.Add(OneMethod.Name);
      }
    }
    /// <summary>
    /// Extends the set of accepted call names beyond the interface methods.
    /// </summary>
    public void AddValidMethodsToListen(params String[] methods) {
      ValidMethods.AddRange(methods);
    }
    public void Start() {
      Finished = false;
      try {
        queue = component.OutPorts[portName].AttachSubscriber(componentBinding);
        if (remote == null) {
          throw new Exception("The SystemBinding reference to Connect to must be instanced before " +
            "calling this method, with calling \"ConnectToRemoteBinding\" method");
        }
        hasToFinish = false;
        // Tells the system side where this binding lives and starts it there before any call is
        // forwarded.
        remote.ChangeLocationOfComponentBinding(componentBinding.Name, componentBinding.MyPath);
        remote.Start(componentBinding.Name);
        bindingThread = Thread.CurrentThread;
        while (!hasToFinish) {
          lock (signal) {
            // Waits once per pass; after a wake-up the outer loop re-checks hasToFinish and the
            // queue.
            if (queue.Count == 0 && !hasToFinish) {
              Monitor.Wait(signal);
            }
          }
          if (!hasToFinish) {
            MethodToListeners mToL = new MethodToListeners();
            try {
              // Peeks rather than dequeues, so a call that fails with a moving component stays at
              // the head; after five such failures the caller gets the exception.
              mToL = (MethodToListeners)queue.Peek();
              Process(mToL);
              queue.Dequeue();
              timesToTry = 5;
            } catch (System.Net.Sockets.SocketException) {
              mToL.Result.ThrowExceptionToClient(
                new CoupleAttachmentConnectionLostException(componentBinding.Name));
              queue.Dequeue();
              // Unlike the moving case, a lost connection fails the call right away and resets the
              // retry count.
              timesToTry = 5;
            } catch (IsMovingComponentException e) {
              timesToTry--;
              if (timesToTry <= 0) {
                mToL.Result.ThrowExceptionToClient(e);
                queue.Dequeue();
                timesToTry = 5;
              } else {
                Thread.Sleep(100);
              }
            }
          }
        }
      } finally {
        // Set in finally, so that Stop's wait ends even when Start throws.
        Finished = true;
      }
    }
    public void Stop() {
      hasToFinish = true;
      ResumeBindingThread();
      // Polls every 25 ms until the loop exits, and only then detaches from the port and stops the
      // system side.
      while (!Finished) { Thread.Sleep(25); }
      component.OutPorts[portName].DettachSubscriber(componentBinding.Name);
      remote.Stop(componentBinding.Name);
    }
    public void Abort() { }
    public void ConnectToSystemBinding(ISystemBindingServer remote) {
      this.remote = remote;
    }
    public void ResumeBindingThread() {
      lock (signal) {
        Monitor.Pulse(signal);
      }
    }
    public void Dispose() { }
    /// <summary>
    /// Calls whose names are not in ValidMethods are dropped without forwarding and without
    /// touching their result.
    /// </summary>
    private void Process(MethodToListeners call) {
      if (ValidMethods.Contains(call.ServiceName)) {
        AsyncResult r = remote.AddRequest(
          componentBinding.Name, call.ServiceName, call.TransactionalContextID, call.Args);
        call.Result.SetDerivedParameters(r);
      }
    }
  }
  [Serializable]
  public struct ComponentBindingDataTransfer : ISubscriberDataTransfer {
    private string systemInterface;
    private string portName;
    private IComponent componentRef;
    private string myPath;
    private string systemName;
    private string systemPort;
    private string systemPath;
    public IComponent ComponentReference {
      get { return componentRef; }
      set { componentRef = value; }
    }
    public string SystemName {
      get { return systemName; }
    }
    public string SystemPath {
      get { return systemPath; }
      set { systemPath = value; }
    }
    public string ComponentName {
      get { return componentRef.componentName; }
    }
    /// <summary>
    /// Rebuilds the same name that the original binding has, through CreateName.
    /// </summary>
    public string Name {
      get { return ComponentBinding.CreateName(systemName, systemPort,
          componentRef.componentName, portName); }
    }
    public ComponentBindingDataTransfer(string systemInterface, string portName, IComponent
      componentRef, string myPath, string systemName, string systemPort, string systemPath) {
      this.systemInterface = systemInterface;
      this.portName = portName;
      this.componentRef = componentRef;
      this.myPath = myPath;
      this.systemName = systemName;
      this.systemPort = systemPort;
      this.systemPath = systemPath;
    }
    /// <summary>
    /// Each read constructs a new ComponentBinding, which resolves the interface and, for a remote
    /// system, registers a new server.
    /// </summary>
    public ISubscriber ToSubscriber {
      get {
        return new ComponentBinding(systemName, systemPort, systemInterface,
          systemPath, componentRef, portName);
      }
    }
  }
  /// <summary>
  /// List of bindings found by a linear name scan; unlike AttachmentsCollection, Add accepts
  /// duplicate names.
  /// </summary>
  public class ComponentBindingsCollection {
    private ArrayList ComponentBindingsList;
    public ComponentBindingsCollection() {
      ComponentBindingsList = new ArrayList();
    }
    public ComponentBinding this[string search_name] {
      get {
        foreach (Object o in ComponentBindingsList) {
          ComponentBinding cBind = (ComponentBinding)o;
          if (cBind.Name == search_name) {
            return cBind;
          }
        }
        return null;
      }
    }
    public void Add(ComponentBinding cBinding) {
      ComponentBindingsList.Add(cBinding);
    }
    public void Remove(string name) {
      for (int i = 0; i < ComponentBindingsList.Count; i++) {
        if (((ComponentBinding)(ComponentBindingsList[i])).Name == name) {
          ComponentBindingsList.RemoveAt(i);
          break;
        }
      }
    }
    public int Count {
      get { return ComponentBindingsList.Count; }
    }
  }
  [Serializable]
  public class ComponentBindingServer : MarshalByRefObject, IDisposable {
    public delegate AsyncResult RedirectServiceDelegate(string serviceName, string txID,
      object[] args);
    private ComponentBinding parent;
    private IComponent component;
    private string portName;
    private bool waiting;
    private bool registered;
    public static ComponentBindingServer GetComponentBindingServerProxy(string name,
      string path) {
      string url = path + ":" + Middleware2MiddlewareLayer.serverPort + "/" + name +
        ".soap";
      return (ComponentBindingServer)
        Activator.GetObject(typeof(ComponentBindingServer), url);
    }
    public ComponentBindingServer(ComponentBinding compBind, string portName) {
      this.parent = compBind;
      this.component = compBind.Componentref;
      this.portName = portName;
      this.waiting = false;
      this.registered = false;
      // Only bindings to a system on another middleware are published at construction.
      if (!IsLocal()) {
        RegisterServer();
      }
    }
    public string InterfaceName {
      get { return component.InPorts[portName].InterfaceName; }
    }
    private Type InterfaceType {
      get { return component.InPorts[portName].InterfaceType; }
    }
    public void Publish() {
      RegisterServer();
    }
    public string BindingName() {
      return parent.Name;
    }
    public bool Waiting {
      get { return waiting; }
    }
    public string MyPath() {
      return parent.MyPath;
    }
    public bool IsLocal() {
      return parent.IsLocal;
    }
    public void Start() {
      waiting = true;
      // Retries until both the binding start and the in-port subscription succeed.
      while (waiting) {
        try {
          parent.Start();
          component.InPorts[portName].AttachSubscriber(BindingName());
          waiting = false;
        } catch (Exception) {
          //Attention! You can get in an infinite loop here !!!!
        }
      }
    }
    public void Stop() {
      component.InPorts[portName].DettachSubscriber(BindingName());
      parent.Stop();
    }
    public void ChangeLocationOfSystemBinding(string systemPath) {
      parent.ChangeLocationOfSystemBinding(systemPath);
    }
    public AsyncResult RedirectService(string serviceName, string txID, object[] args) {
      // Refuses calls while the binding is stopped; the IsMovingComponentException lets the caller
      // retry once the binding is running again.
      if (!parent.isExecuting) {
        throw new IsMovingComponentException(BindingName());
      }
      return component.InPorts[parent.PortName].RedirectService(serviceName, txID, args);
    }
    public void RegisterServer() {
      // The registered flag makes repeated RegisterServer and UnregisterServer calls harmless
      // no-ops.
      if (!registered) {
        RemotingServices.Marshal(this, parent.Name + ".soap", this.GetType());
        registered = true;
      }
    }
    public void UnregisterServer() {
      if (registered) {
        RemotingServices.Disconnect(this);
        registered = false;
      }
    }
    /// <summary>
    /// A null lease means remoting never expires this object while it is registered.
    /// </summary>
    public override object InitializeLifetimeService() {
      return null;
    }
    public bool IsLive() {
      return true;
    }
    public void Dispose() { }
  }
  [Serializable]
  public class ComponentBindingsListCollection {
    private ArrayList componentBindingsList;
    public ComponentBindingsListCollection() {
      componentBindingsList = new ArrayList();
    }
    /// <summary>
    /// Unlike the other collections, a missing name throws BindingNotFoundException instead of
    /// returning null.
    /// </summary>
    public SystemBinding.ComponentBindingData this[string binding_name] {
      get {
        foreach (SystemBinding.ComponentBindingData cbdata in componentBindingsList) {
          if (cbdata.bindingName == binding_name) {
            return cbdata;
          }
        }
        throw new BindingNotFoundException(binding_name);
      }
    }
    public void Add(SystemBinding.ComponentBindingData cBinding) {
      componentBindingsList.Add(cBinding);
    }
    /// <summary>
    /// Updates the entry's path and server reference, then removes it and adds it back, which moves
    /// the entry to the end of the list.
    /// </summary>
    public void ChangeReference(ComponentBindingServer cBin) {
      SystemBinding.ComponentBindingData cBinData = this[cBin.BindingName()];
      cBinData.URLpath = cBin.MyPath();
      cBinData.componentBindingServer = cBin;
      Remove(cBin.BindingName());
      Add(cBinData);
    }
    public bool IsDefined(string binding_name) {
      foreach (SystemBinding.ComponentBindingData cbdata in componentBindingsList) {
        if (cbdata.bindingName == binding_name) {
          return true;
        }
      }
      return false;
    }
    public void Remove(string name) {
      for (int i = 0; i < componentBindingsList.Count; i++) {
        if (((SystemBinding.ComponentBindingData)(componentBindingsList[i])).bindingName == name) {
          componentBindingsList.RemoveAt(i);
          break;
        }
      }
    }
    public IEnumerator GetEnumerator() {
      return componentBindingsList.GetEnumerator();
    }
    /// <summary>
    /// ArrayList.Clone is shallow, so the copy shares its entries with this collection.
    /// </summary>
    public ArrayList Clone() {
      return (ArrayList)componentBindingsList.Clone();
    }
    public int Count {
      get { return componentBindingsList.Count; }
    }
  }
}
