/*
 * Attribute that carries a message string, read internally through Message.
 */
using UnityEngine;

namespace Vellerel.GeneralUtilities
{
	public class AdditionalInformationAttribute : PropertyAttribute
	{
		private string _message;
		internal string Message => _message;
		
		public AdditionalInformationAttribute(string message)
		{
			_message = message;
		}
	}
}
