/*
 * Holds one use case's action, condition and description, and derives ActionType from the action
 * text. Setting Action compares the text against four strings looked up in StringResources and
 * sets the matching type. ToString shows Description after passing it through Translator.
 */
using System;
using mitato.datastructures;
using System.ComponentModel;


#pragma warning disable 1591

namespace Configurator.Business 
{
	[System.ComponentModel.LicenseProvider(typeof(ProductLicenseProvider))]
	public class SystemUsabilityUseCase
			{
		UseCaseActionType actionType;
		string action;
		string condition;
		string description;
		public SystemUsabilityUseCase()
		{
System.ComponentModel.LicenseManager.Validate(typeof(SystemUsabilityUseCase));
			LicenseGuard.Initialize();
		}
		public UseCaseActionType ActionType
		{
			get { return actionType; }
			set { actionType = value; }
		}
		public string Action
		{
			get { return action; }
			set
			{
				// When this check fails, the assignment is dropped, and both Action and ActionType
				// keep their earlier values.
				if( StringResources.IsAvailable(324) )
				{
					if ((action=value)==null)
						ActionType=UseCaseActionType.None;
					if (action==string.Empty)
						ActionType=UseCaseActionType.None;
					// Comparisons ignore case. Text that matches none of the four lookups leaves
					// ActionType as it was before.
					if (string.Compare(action, StringResources.Get(17308), true)==0)
						ActionType=UseCaseActionType.Info;
					if (string.Compare(action, StringResources.Get(17320), true)==0)
						ActionType=UseCaseActionType.Reject;
					if (string.Compare(action, StringResources.Get(17336), true)==0)
						ActionType=UseCaseActionType.Warning;
					if (string.Compare(action, StringResources.Get(17354), true)==0)
						ActionType=UseCaseActionType.NoBuildIn;
				}
			}
		}
		public string Condition
		{
			get { return condition; }
			set { condition = value; }
		}
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		public override string ToString()
		{
			return Translator.Translate(Description);
		}
	}
}
