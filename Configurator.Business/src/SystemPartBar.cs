/*
 * Works out a bar's depth, width, length, quantity and copper weight for an engineering element
 * from lists of conditional property entries. Each getter hands one list to a shared evaluator.
 * The evaluator walks the entries in order, and the first entry whose condition the element meets
 * decides the result. That entry supplies an external method, a fixed value, or a formula. In a
 * formula, the names of auxiliary values from AuxValueList are replaced by numbers before
 * PartManager evaluates it. Entries whose condition fails can only supply a fallback default.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartBar
	{
		private ArrayList depthList;
		private ArrayList widthList;
		private ArrayList lengthList;
		private ArrayList quantityList;
		private ArrayList copperWeightList;
		private ArrayList auxValueList;
		
		public SystemPartBar()
		{
			//get the license information
			LicenseManager.Validate(this.GetType());
		}
		
		/// <summary>
		/// Each list is created on its first read, so callers fill these lists through the getters,
		/// and the evaluators never see a null list from them.
		/// </summary>
		public ArrayList DepthList { get {if(depthList == null) depthList = new ArrayList();
				return depthList;} }
		public ArrayList WidthList { get {if(widthList == null) widthList = new ArrayList();
				return widthList;} }
		public ArrayList LengthList { get {if(lengthList == null) lengthList = new ArrayList();
				return lengthList;} }
		public ArrayList QuantityList { get {if(quantityList == null) quantityList = new ArrayList();
				return quantityList;} }
		public ArrayList CopperWeightList { get {if(copperWeightList == null) copperWeightList = new ArrayList();
				return copperWeightList;} }
		public ArrayList AuxValueList { get {if(auxValueList == null) auxValueList = new ArrayList();
				return auxValueList;} }

		public float GetDepth(EngineeringElement element){
			return CalculateFloatValues(element,DepthList,FloatValueType.Depth);
		}
		public float GetWidth(EngineeringElement element){
			return CalculateFloatValues(element,WidthList,FloatValueType.Width);
		}
		public float GetLength(EngineeringElement element){
			return CalculateFloatValues(element,LengthList,FloatValueType.Length);
		}
		/// <summary>
		/// Unlike the float getters, an empty quantity list yields -1 rather than 0.
		/// </summary>
		public int GetQuantity(EngineeringElement element){
			return CalculateIntValues(element,QuantityList);
		}
		
		public float GetCopperWeight(EngineeringElement element){
			return CalculateFloatValues(element,CopperWeightList,FloatValueType.CopperWeight);
		}
		/// <summary>
		/// Returns 0 for an empty list; otherwise the first matching entry decides the result, and
		/// with no match the last default met along the way is returned.
		/// </summary>
		private float CalculateFloatValues(EngineeringElement element,ArrayList list,FloatValueType valueType){
			if(list == null)
				return 0.0f;
			
			if(list.Count == 0)
				return 0.0f;

			float defaultValue = 0.0f;

			// The foreach casts every item, so anything other than a SystemPartBarProperty in the
			// list throws InvalidCastException.
			foreach(SystemPartBarProperty baseProperty in list)
			{
				// A failed condition never ends the loop; it only overwrites the fallback. For
				// example, defaults 2 then 5 on two non-matching entries give 5.
				if(!element.CheckCondition(baseProperty.Condition)){
					if(baseProperty.HasDefaultValue)
						defaultValue = (float)baseProperty.DefaultValue;
				}
				else{
					//call with a user method
					if(!string.IsNullOrEmpty(baseProperty.CallExternal)){
						// The external method's result is returned as-is and skips the formula
						// handling.
						return EngineeringSystemsManager.CallExternalFloatMethod(baseProperty.CallExternal,element);
					}
					if(baseProperty.Formula == string.Empty){
						return baseProperty.FloatValue;
					}

					//performing a numeric calculation
					string strF = baseProperty.Formula;

					Hashtable auxDims = new Hashtable();
					float doubleValue;
					// Every auxiliary entry is evaluated against the same element; one that fails
					// its condition and has no default is skipped, leaving its name unreplaced in
					// the formula.
					foreach(SystemPartBarProperty prop in this.AuxValueList){
						if(!element.CheckCondition(prop.Condition)){
							if(prop.HasDefaultValue){
								doubleValue = prop.DefaultValue;
							}
							else continue;
						}
						else
							doubleValue = prop.FloatValue;
						
						// The number is formatted with a fixed culture, so the text does not
						// depend on the current thread culture.
						string valueString = doubleValue.ToString(new CultureInfo(1033));
						string nameString = prop.Name;
						int idx = strF.IndexOf(nameString);
						if(idx >= 0){ //check to see if a formula contains the given dimension
							// Replace substitutes every occurrence of the name, including
							// occurrences inside longer names, while idx marks only the first one.
							// Because Replace changes nothing before that first occurrence, idx
							// still points to the same place afterwards.
							strF = strF.Replace(nameString,valueString);
							//remove parenthesis if not needed
							if(doubleValue < 0){
								idx--;
								for(;idx >= 0; idx--){
									string s = strF.Substring(idx,1);
									if(s == " "){
										continue;
									}
									else if(s == "("){
										strF = strF.Remove(idx,1);
										break;
									}
									else
										break;
								}
							}

						}

					}				
					// The substituted formula text is evaluated for the element, and that value is
					// returned.
					return PartManager.CalculateFloatValue(element,strF);
				}
			}
			return defaultValue;
		}

		/// <summary>
		/// Mirrors CalculateFloatValues but returns -1 for an empty list and IntValue for an entry
		/// without a formula.
		/// </summary>
		private int CalculateIntValues(EngineeringElement element,ArrayList list){
			if(list == null)
				return -1;
			
			if(list.Count == 0)
				return -1;

			int defaultValue = 0;

			foreach(SystemPartBarProperty baseProperty in list)
			{
				if(!element.CheckCondition(baseProperty.Condition)){
					if(baseProperty.HasDefaultValue)
						defaultValue = (int)baseProperty.DefaultValue;
				}
				else{
					//call with a user method
					if(!string.IsNullOrEmpty(baseProperty.CallExternal)){
						return EngineeringSystemsManager.CallExternalQuantityMethod(baseProperty.CallExternal,element);
					}

					if(baseProperty.Formula == string.Empty){
						return baseProperty.IntValue;
					}

					//performing a numeric calculation
					string strF = baseProperty.Formula;

					Hashtable auxDims = new Hashtable();
					float doubleValue;
					foreach(SystemPartBarProperty prop in this.AuxValueList){
						if(!element.CheckCondition(prop.Condition)){
							if(prop.HasDefaultValue){
								doubleValue = prop.DefaultValue;
							}
							else continue;
						}
						else
							doubleValue = prop.FloatValue;

						string valueString = doubleValue.ToString(new CultureInfo(1033));
						string nameString = prop.Name;
						int idx = strF.IndexOf(nameString);
						if(idx >= 0){ //check to see if a formula contains the given dimension
							strF = strF.Replace(nameString,valueString);
							//remove parenthesis if not needed
							if(doubleValue < 0){
								idx--;
								for(;idx >= 0; idx--){
									string s = strF.Substring(idx,1);
									if(s == " "){
										continue;
									}
									else if(s == "("){
										strF = strF.Remove(idx,1);
										break;
									}
									else
										break;
								}
							}
						}
					}				
					// The cast truncates toward zero, so 3.9 gives 3 and -3.9 gives -3.
					return (int)PartManager.CalculateFloatValue(element,strF);
				}
			}
			return defaultValue;
		}
	}
}
