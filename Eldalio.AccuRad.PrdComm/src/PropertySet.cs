/*
 * Gathers a collection of Property objects supplied by derived classes and reports aggregate state
 * over them, forwards their change notifications, copies their values to or from an external
 * structure and saves or loads them as XML. Derived classes provide Properties and Version and
 * override the empty hooks. Value copies and XML save and load are each bracketed by a Before and
 * an After hook. During XML save and load those hooks, and OnPropertyValueChanged, receive null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
	public abstract class PropertySet : INotifyPropertyChanged
	{
		public abstract IEnumerable<Property> Properties
		{
			get;
		}

		public abstract Version Version
		{
			get;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each read reruns the query over Properties. Distinct uses the default equality of the
		/// group objects.
		/// </summary>
		public IEnumerable<PropertyGroup> Groups
		{
			get
			{
				return this.Properties.Select(e => e.Group).Distinct();
			}
		}

		public IEnumerable<PropertySubgroup> Subgroups
		{
			get
			{
				return this.Properties.Select(e => e.Subgroup).Distinct();
			}
		}

		public IEnumerable<Property> VisibleProperties
		{
			get
			{
				return this.Properties.Where(e => e.IsVisible);
			}
		}

		public bool HasError
		{
			get
			{
				return this.Properties.Any(e => e.HasError);
			}
		}

		/// <summary>
		/// All returns true for an empty set, so a set with no properties reports itself as
		/// reference, default and backup at once.
		/// </summary>
		public bool IsReference
		{
			get
			{
				return this.Properties.All(e => e.IsReference);
			}
		}

		public bool IsDefault
		{
			get
			{
				return this.Properties.All(e => e.IsDefault);
			}
		}

		public bool IsBackup
		{
			get
			{
				return this.Properties.All(e => e.IsBackup);
			}
		}

		/// <summary>
		/// Expects the sender to be a Property, because a Value or AlternateValue change casts it.
		/// It then raises HasError, since a new value can change the aggregate error state.
		/// </summary>
		protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "Value" || e.PropertyName == "AlternateValue")
			{
				this.OnPropertyValueChanged((Property)sender);
				this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HasError"));
			}
			else if(e.PropertyName == "IsVisible")
				this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("VisibleProperties"));
		}

		protected virtual void OnPropertyValueChanged(Property property)
		{
		}

		protected virtual void Configure()
		{
		}

		protected virtual void BeforeTransfertValuesFromPropertiesToStructure(object structure)
		{
		}

		protected virtual void AfterTransfertValuesFromPropertiesToStructure(object structure)
		{
		}

		protected virtual void BeforeTransfertValuesFromStructureToProperties(object structure)
		{
		}

		protected virtual void AfterTransfertValuesFromStructureToProperties(object structure)
		{
		}

		/// <summary>
		/// Both hooks run around the loop, so overrides can prepare or finish the structure before
		/// and after the per-property copies.
		/// </summary>
		protected void InternalTransfertValuesFromPropertiesToStructure(object structure)
		{
			this.BeforeTransfertValuesFromPropertiesToStructure(structure);
			foreach(Property property in this.Properties)
				property.TransfertValueFromPropertyToStructure(structure);
			this.AfterTransfertValuesFromPropertiesToStructure(structure);
		}

		protected void InternalTransfertValuesFromStructureToProperties(object structure)
		{
			this.BeforeTransfertValuesFromStructureToProperties(structure);
			foreach(Property property in this.Properties)
				property.TransfertValueFromStructureToProperty(structure);
			this.AfterTransfertValuesFromStructureToProperties(structure);
		}

		public void SetValuesAsDefault()
		{
			foreach(Property property in this.Properties)
				property.SetValueAsDefault();
		}

		public void SetValuesAsReference()
		{
			foreach(Property property in this.Properties)
				property.SetValueAsReference();
		}

		public void SetValuesAsBackup()
		{
			foreach(Property property in this.Properties)
				property.SetValueAsBackup();
		}

		public XDocument SaveToXml()
		{
			// Reuses the properties-to-structure hooks with a null structure, so overrides must
			// accept null.
			this.BeforeTransfertValuesFromPropertiesToStructure(null);

			XElement root = new XElement(XName.Get("Properties"));
			root.Add(new XAttribute("Version", this.Version.ToString()));
			foreach(Property property in this.Properties)
				root.Add(new XElement(XName.Get("Property"),
					new XAttribute(XName.Get("Path"), property.Path),
					property.GetXmlValue()));

			// Null stands for no single property here, so OnPropertyValueChanged overrides must
			// handle a null argument.
			this.OnPropertyValueChanged(null);
			this.AfterTransfertValuesFromPropertiesToStructure(null);

			return new XDocument(root);
		}

		public void LoadFromXml(XDocument doc)
		{
			// ToDictionary throws if two properties share the same Path. The handler is then
			// detached from every property, so values set while loading raise no per-property
			// notifications.
			this.BeforeTransfertValuesFromStructureToProperties(null);

			// Construit un dictionnaire des propriétés de la propertyset indexées par
			// leur chemin
			Dictionary<string, Property> index = this.Properties.ToDictionary(e => e.Path);

			// Met à jour tous les éléments
			foreach(Property property in this.Properties)
				property.PropertyChanged -= this.OnPropertyChanged;

			foreach(XElement element in doc.Root.Elements())
			{
				if(element.Name == XName.Get("Property") || element.FirstNode == null)
				{
					XAttribute pathAttr = element.Attribute(XName.Get("Path"));
					Property property;
					// An element without a Path attribute, or whose path matches no property, is
					// skipped. Properties absent from the document keep their current values.
					if(pathAttr != null && index.TryGetValue(pathAttr.Value, out property))
						property.SetXmlValue(element.FirstNode);
				}
			}

			foreach(Property property in this.Properties)
				property.PropertyChanged += this.OnPropertyChanged;

			// One notification with null replaces the per-property notifications that were
			// suppressed during the load.
			this.OnPropertyValueChanged(null);
			this.AfterTransfertValuesFromStructureToProperties(null);
		}
	}
}
