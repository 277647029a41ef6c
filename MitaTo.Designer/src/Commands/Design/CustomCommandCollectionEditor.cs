/*
 * Edits a custom command collection in a designer dialog, changing its membership only when the
 * user confirms. EditValue clones each command as a snapshot, opens a designer transaction and
 * runs the base dialog. GetItems gives the dialog the live commands, SetItems records its result
 * in current, and CreateInstance and DestroyInstance track new commands in added. On OK,
 * SynchronizeResult applies the removals and additions; otherwise the snapshot restores each
 * command's edited properties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.Commands.Design
{
	/// <summary>
	/// Collection editor for custom commands.
	/// </summary>
	public class CustomCommandCollectionEditor : CollectionEditor, INameValidator
	{
		private CustomCommandCollection collection;
		/// <summary>
		/// Clones are taken in collection order, so the restore loop can pair each command with its
		/// snapshot by position.
		/// </summary>
		private Command[] originals;
		private ArrayList added;
		private ArrayList current;
		private CollectionForm form;
		public CustomCommandCollectionEditor() : base( typeof(ArrayList) )
		{
			added = new ArrayList();
			current = new ArrayList();
		}
		public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
		{
			// Edit the custom Command collection.
			collection = value as CustomCommandCollection;
			
			IDesignerHost host = (IDesignerHost)provider.GetService( typeof(IDesignerHost) );
			
			if( collection == null || host == null )
				return value;

			collection.Sort();
			originals = new Command[ collection.Count ];
			
			int index = 0;
			foreach( Command command in collection )
				originals[index++] = command.Clone();

			bool success = false;
			added.Clear(); 
		    current.Clear();
			current.AddRange( collection );
			
			IComponentChangeService changeService = (IComponentChangeService)provider.GetService( typeof(IComponentChangeService) );
			PropertyDescriptor propDesc = context.PropertyDescriptor;
            
			try 
			{
				// Mark that a change is about to occur using the change service.
				using( DesignerTransaction t  = host.CreateTransaction("Edit " + propDesc.DisplayName) )
				{
					try 
					{
						// If the change cannot be checked out, the transaction is cancelled and
						// the value is returned unedited.
						changeService.OnComponentChanging(context.Instance, propDesc);
					} 
					catch( CheckoutException ) 
					{
						t.Cancel();
						return value;
					} 
					
					// Now use the collection editor on it.
					base.EditValue(context, provider, collection);
					// CreateCollectionForm caches the form, so its dialog result shows whether the
					// user confirmed.
					if( form != null && form.DialogResult == DialogResult.OK )
					{
						SynchronizeResult();
						changeService.OnComponentChanged(context.Instance, propDesc, null, null);
						success = true;
						t.Commit();
					}
					else
						t.Cancel();
				}
			}
			finally 
			{
				// The dialog edits the live commands, so on cancel or exception their properties
				// are copied back from the clones. Membership is unchanged on this path, so
				// positions still match.
				if( !success )
				{
					index = 0;
					foreach( Command command in collection )
					{
						Command orig = originals[index++];
						
						command.Name = orig.Name;
						command.TargetType = orig.TargetType;
						command.Checked = orig.Checked;
						command.Enabled = orig.Enabled;
						command.Visible = orig.Visible;
					}
				}
				
				current.Clear();
			}

			return value;
		}
		
		protected override CollectionForm CreateCollectionForm()
		{
			if( form == null )
				form = base.CreateCollectionForm();
				
			return form;
		}
		
		/// <summary>
		/// Commands missing from the dialog's final list are removed first. Created commands not
		/// yet present are then added, and added is cleared so that a later edit starts empty.
		/// </summary>
		private void SynchronizeResult()
		{
			ArrayList removed = new ArrayList();

			foreach( Command command in collection )
			{
				if( current.Contains( command ) == false )
					removed.Add( command );
			}

			foreach( Command command in removed )
				collection.Remove( command );

			foreach( Command command in added )
			{
				if( collection.Contains( command ) == false )
					collection.Add( command );
			}

			added.Clear();
		}
		
		protected override bool CanSelectMultipleInstances()
		{
			return true;
		}

		protected override bool CanRemoveInstance(object value)
		{
			return true;
		}

		protected override Type[] CreateNewItemTypes()
		{
			return new Type[]{ typeof(Command) };
		}

		protected override Type CreateCollectionItemType()
		{
			return typeof(Command);
		}

		protected override object CreateInstance(Type itemType)
		{
			if( collection == null )
				return null;
			
			string name = "Command";
		    string itemName = "";
			bool found = false;
			
			// Tries Command001, Command002 and so on; "000" pads to three digits, so n=1000 gives
			// Command1000.
			for( int n=1;n < 10000;n++ )
			{
				itemName = name + n.ToString("000");
				if( IsValid( itemName ) )
				{
					found = true;
					break;
				}
			}
			
			if( !found )
				throw new InvalidOperationException("Could not find an unused Command name.");
			
			Command command = new Command( itemName );
			command.Standard = false;
			command.NameValidator = this;
			added.Add( command );
  
			return command;
		}

		protected override void DestroyInstance(object instance)
		{
			Command command = instance as Command;
			if( command == null )
				return;
			// Dropping a discarded new command from added keeps it out of SynchronizeResult and
			// frees its name.
			added.Remove( command );
		}
		
		protected override object[] GetItems( object editValue )
		{
			if( collection == null )
				return null;

			Command[] array = new Command[ collection.Count ];
			
			int index = 0;
			foreach( Command command in collection )
				array[index++] = command;
			return array;			
		}
		
		protected override object SetItems( object editValue, object[] value )
		{
			current.Clear();
			current.AddRange( value );
			return collection;
		}
		
		/// <summary>
		/// A name is taken if a pending new command uses it, or if an existing command with that
		/// name is still kept in the dialog. Names of commands removed in the dialog can be reused.
		/// </summary>
		public bool IsValid(string name)
		{
			foreach( Command command in added )
			{
				if( command.Name == name )
					return false;
			}
				
			Command existing = collection.AllCommands[name];
			
			if( existing == null )
				return true;
				
			if( current.Contains( existing ) )
				return false;
								
			return true;
		}
	}	
}
