using System;

namespace Vellerel.GeneralUtilities.SerializeReferenceSelect
{
    /// <summary>
    /// Attribute to be attached above property serialized [SerializeReference]. Will create a custom inspector field on the property.
    /// </summary>
    public class SelectImplementationAttribute : UnityEngine.PropertyAttribute
    {
        /// <summary>
        /// Type of field that fields drawer will show inspector fields for.
        /// </summary>
        public Type FieldType { get; }
        /// <summary>
        /// Flag showing whether custom inspector should show namespaces for deriving types.
        /// </summary>
        public bool ShowNamespace { get; }
        
        /// <summary>
        /// Flag showing whether custom inspector should show parent class names for deriving types.
        /// </summary>
        public bool ShowParentClass { get; }

        /// <summary>
        /// Constructor for SelectImplementationAttribute. Will never be called manually.
        /// </summary>
        /// <param name="fieldType">Type of field that fields drawer will show inspector fields for.</param>
        /// <param name="showNamespace">Flag showing whether custom inspector should show namespaces for deriving types.</param>
        /// <param name="showParentClass">Flag showing whether custom inspector should show parent class names for deriving types.</param>
        public SelectImplementationAttribute(Type fieldType, bool showNamespace = false, bool showParentClass = false)
        {
            // The drawer reads these values from the attribute instance; they are fixed once the
            // attribute is constructed.
            FieldType = fieldType;
            // Both display flags default to false, so listed types show only their own names
            // unless asked otherwise.
            ShowNamespace = showNamespace;
            ShowParentClass = showParentClass;
        }
    }
}
