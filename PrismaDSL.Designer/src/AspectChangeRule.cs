using Microsoft.VisualStudio.Modeling;
using System.Windows.Forms;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;
namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
    #region Change Rules
	/// <summary>
	/// Checks run at top-level commit, so a rollback discards the whole user transaction, not only
	/// this attribute change.
	/// </summary>
	[RuleOn(typeof(Aspect), FireTime=TimeToFire.TopLevelCommit)]
	internal sealed class AspectChangeRule : ChangeRule
	{
		/// <summary>
		/// This method checks that the change was successfully made.
		/// </summary>
		/// <param name="e">Event arguments for the change.</param>
		public override void ElementAttributeChanged(ElementAttributeChangedEventArgs e)
		{//se cambia el valor del atributo CONCERN
            Aspect aspect= e.ModelElement as Aspect;
			// The == on two boxed values compares references, so this test is almost always true.
			// The real filtering is done by the value comparisons below.
			if ((e.MetaAttribute.Id.Equals(Aspect.ConcernMetaAttributeGuid)) && !(e.NewValue == e.OldValue))      
            {
                    foreach(ArchitecturalElement elem in aspect.ArchitecturalElement)
                         {  //busca en las aspectos que tiene el elemento arquitectonico que se modifica una concern con el mismo valor               
                            foreach(Aspect asp in elem.Aspects)
                            {//se comprueba que tiene distintos aspectos con el mismo concern
                               
                                 // Concerns are compared through ToString, so two values that
                                 // print the same count as duplicates.
                                 if (e.NewValue.ToString() == asp.Concern.ToString()  && !(aspect.Equals(asp)))
                                 {
                                    MessageBox.Show("Architectural elements have not two aspects with the same concern.", "Aspect Error");//mensaje con errores
                                    // Rollback does not stop the loops, so the method returns
                                    // right after it.
                                    e.ModelElement.TransactionManager.CurrentTransaction.Rollback();//se deshace la modificación
                                    return;
                                 }
                            }
                            //si el que se modifica es un componente con concern Coordination salta un error,  los conectores y sistemas pueden no tenerlo
                            if (e.NewValue.ToString() == "Coordination" && elem is Component)  
                            {
                                // The "Coordination" and "Functional" string literals have to
                                // match the concern's ToString output exactly.
                                MessageBox.Show("The component "+elem.Name+" which is linked with this aspect hasn´t coordination aspect", "Aspect Error");//mensaje con errores
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();//se deshace la modificación
                                return;
                            }
                            //si el que se modifica es un conector o un sistema con concern funcional salta un error,  los componentes pueden no tenerlo
                            if (e.NewValue.ToString() == "Functional" && (elem is Conector || elem is Sistem))
                            {
                                // This branch is also reached for systems, even though the message
                                // always says connector.
                                MessageBox.Show("The connector "+elem.Name+" which is linked with this aspect hasn´t functional aspect", "Aspect Error");//mensaje con errores
                                e.ModelElement.TransactionManager.CurrentTransaction.Rollback();//se deshace la modificación
                                return;
                            }
                        }                        

            }

            // Name checks run on their own, apart from concern checks; a single change can only
            // set one of the two attributes.
            if ((e.MetaAttribute.Id.Equals(NamedElement.NameMetaAttributeGuid)) && !(e.NewValue == e.OldValue))
            {
                foreach (Aspect asp in aspect.ArchitecturalModel.Aspects)
                {
                    // Name uniqueness covers all aspects in the model, not only those on the same
                    // architectural element.
                    if (!(aspect.Equals(asp)) && asp.Name.Equals(aspect.Name))
                    {
                        MessageBox.Show("The aspect " + aspect.Name + " already in model.", "Aspect Name Error");//mensaje con errores
                        e.ModelElement.TransactionManager.CurrentTransaction.Rollback();//se deshace la modificación
                    }
                }
            }
		}
	}
	#endregion
}
