using System;

using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Reflection;

namespace PRISMA.Middleware.TransactionManagerLayer {
  /// <summary>
  /// This class is used to revert transaction architectural operations. 
  /// </summary>
  public class ArchitecturalOperationsUndoer{
    /// <summary>
    /// Method to undo the transaction execution.
    /// </summary>
    /// <param name="operations">Contains the architecture operations to undo.</param>
    public static void UndoOperations(string[] operations) {
        //creating a c# compiler
        CSharpCodeProvider c = new CSharpCodeProvider();
        //Setting the compiler params
        CompilerParameters cp = new CompilerParameters();

        // Creates the source code that does the revert.
        string source = CreateSource(operations);
        MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[AOU]<SOURCE TO EXECUTE>");
        MiddlewareSystem.GetInstance().TransactionMngr.LogMessage(source);
        MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[AOU]</SOURCE TO EXECUTE>");

        cp.GenerateExecutable = false;
        cp.GenerateInMemory = true;
        cp.ReferencedAssemblies.Add("PRISMA.dll");
        CompilerResults cr = c.CreateCompiler().CompileAssemblyFromSource(cp ,source );
        if (cr.Errors.HasErrors) {
            MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[MWTxMgrLyr] Error reverting architectural operations: source did not compile");
            return;
        }
        Type compiledType = cr.CompiledAssembly.GetType("PRISMA.Middleware.TransactionManagerLayer.Undoer");
        MethodInfo methodInfo = compiledType.GetMethod("Undo");
        try {
            methodInfo.Invoke(null, null);
            MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[AOU] Code executed successfully");
        }
        catch (Exception e) {
            MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[MWTxMgrLyr] Error reverting architectural operations: " + e.Message);
        }
    }

    /// <summary>
    /// Creates a class to be used in runtime to undo transactions. 
    /// </summary>
    /// <param name="operations">Contains the architecture operations to undo.</param>
    private static string CreateSource(string[] operations){
      string source ="";
      
      //Adding namespaces
      //  - Form: using a.b.c;
      source += "using PRISMA;\n";
      source += "using PRISMA.Middleware;\n";
      source += "using PRISMA.Components;\n";
      source += "\n";

      //Adding new class
      //  - Form: namespace NewNS{ public class Undoer{...} }
      source += "namespace PRISMA.Middleware.TransactionManagerLayer\n{\n";
      source += "  public class Undoer\n  {\n";
      source += "    public static void Undo ()\n    {\n";
      source += "      MiddlewareSystem core = MiddlewareSystem.GetInstance();\n";

      foreach(string operation in operations){
        source += "      " + operation + ";\n";
      }

      //Closing blocks
      source += "    }\n";
      source += "  }\n";
      source += "}\n";
      source += "\n";
      
      return source;
    }
  }
}
