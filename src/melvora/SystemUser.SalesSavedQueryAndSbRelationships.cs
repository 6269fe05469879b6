#pragma warning disable CS1591

namespace melvora
{
	/// <summary>
	/// Person with access to the Microsoft Dynamics 365 application and who owns objects in the Microsoft Dynamics 365 database.
	/// </summary>
	public partial class SystemUser : Microsoft.Xrm.Sdk.Entity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The attribute is what query providers such as the LINQ support of
		/// OrganizationServiceContext use to map this property to a relationship. The same string
		/// appears three more times below, as the store key and as the notice name. If one copy is
		/// changed without the others, the property splits: a getter reading a renamed key would
		/// not see records the setter stored under the old key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesliteratureitem_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesLiteratureItem> lk_salesliteratureitem_createdonbehalfby
		{
			// DebuggerNonUserCode makes a debugger running with Just My Code step over this
			// accessor instead of into it, so stopping here may need that option turned off.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// Reads only what is already attached to this instance in its related-entities
				// collection and makes no server call, so a user fetched without this relationship
				// loaded shows none of its records here. The null role argument selects the entry
				// stored without a primary entity role, which is the entry the setter below
				// writes.
				return this.GetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitem_createdonbehalfby", null);
			}
			// The setter replaces the whole related set for this relationship rather than adding
			// to it. To append one record, read the current sequence, combine it with the new
			// record and assign the result back.
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Runs before the store changes, so a handler reacting to this notice can still
				// read the old set through the getter. Moving this call after SetRelatedEntities
				// would hand such handlers the new set instead.
				this.OnPropertyChanging("lk_salesliteratureitem_createdonbehalfby");
				// Writes under the same schema name and the same null role that the getter reads,
				// which is what lets a later get see this value. A non-null role here would
				// address a separate entry that the getter never looks at.
				this.SetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitem_createdonbehalfby", null, value);
				// Runs once the store holds the new value. The notice name matches the property
				// name, and binding code keyed on property names needs that match to refresh this
				// property.
				this.OnPropertyChanged("lk_salesliteratureitem_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Same element type as the property above, but a separate key. Writing one of the two
		/// leaves the other untouched, because each property reads and writes only its own entry.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesliteratureitem_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesLiteratureItem> lk_salesliteratureitem_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitem_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesliteratureitem_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitem_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_salesliteratureitem_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// The base spelling is part of the schema string and does not point to another type, since
		/// the type argument is still SalesLiteratureItem. Keep the string exactly as written or
		/// the key will not match.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesliteratureitembase_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesLiteratureItem> lk_salesliteratureitembase_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitembase_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesliteratureitembase_createdby");
				this.SetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitembase_createdby", null, value);
				this.OnPropertyChanged("lk_salesliteratureitembase_createdby");
			}
		}
		
		/// <summary>
		/// A worked case of the shared pattern: assigning a list of items X and Y here stores that
		/// list under lk_salesliteratureitembase_modifiedby. A later read of
		/// lk_salesliteratureitem_modifiedonbehalfby still returns whatever sits under its own key,
		/// not X and Y.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesliteratureitembase_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesLiteratureItem> lk_salesliteratureitembase_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitembase_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesliteratureitembase_modifiedby");
				this.SetRelatedEntities<melvora.SalesLiteratureItem>("lk_salesliteratureitembase_modifiedby", null, value);
				this.OnPropertyChanged("lk_salesliteratureitembase_modifiedby");
			}
		}
		
		/// <summary>
		/// The element type switches to SalesOrder here. The type argument on both calls must equal
		/// the property's element type, because the setter passes value as an IEnumerable of
		/// SalesOrder and the getter must return one.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorder_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrder> lk_salesorder_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrder>("lk_salesorder_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorder_createdonbehalfby");
				// An example of the call order: the property holds orders A and B and is assigned
				// a sequence holding only C. The changing notice fires while A and B are stored,
				// this line swaps in C, and the changed notice fires once C is in place.
				this.SetRelatedEntities<melvora.SalesOrder>("lk_salesorder_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_salesorder_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorder_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrder> lk_salesorder_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrder>("lk_salesorder_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorder_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SalesOrder>("lk_salesorder_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_salesorder_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Nothing in these accessors takes a lock, so the three steps of a set do not run as one
		/// unit. Callers that share one instance across threads need their own coordination.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderbase_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrder> lk_salesorderbase_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrder>("lk_salesorderbase_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderbase_createdby");
				this.SetRelatedEntities<melvora.SalesOrder>("lk_salesorderbase_createdby", null, value);
				this.OnPropertyChanged("lk_salesorderbase_createdby");
			}
		}
		
		/// <summary>
		/// The getter raises no notices and changes no state. Reading it repeatedly, for example
		/// inside a change handler, cannot re-enter the setter path.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderbase_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrder> lk_salesorderbase_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrder>("lk_salesorderbase_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderbase_modifiedby");
				this.SetRelatedEntities<melvora.SalesOrder>("lk_salesorderbase_modifiedby", null, value);
				this.OnPropertyChanged("lk_salesorderbase_modifiedby");
			}
		}
		
		/// <summary>
		/// Order detail relationships have keys of their own, separate from the SalesOrder keys
		/// above. Assigning details here never changes what the order properties return.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderdetail_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrderDetail> lk_salesorderdetail_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetail_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderdetail_createdonbehalfby");
				this.SetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetail_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_salesorderdetail_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderdetail_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrderDetail> lk_salesorderdetail_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetail_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderdetail_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetail_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_salesorderdetail_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Renaming this property alone would leave the attribute and store key intact, but the
		/// notices would then carry a name that no longer matches the property, so name-based
		/// bindings would miss them. Change the literals together only when the relationship itself
		/// changes.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderdetailbase_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrderDetail> lk_salesorderdetailbase_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetailbase_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderdetailbase_createdby");
				// The value is handed to SetRelatedEntities exactly as the caller passed it. How a
				// null or empty sequence is treated is up to that method, because this setter adds
				// no check of its own.
				this.SetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetailbase_createdby", null, value);
				this.OnPropertyChanged("lk_salesorderdetailbase_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_salesorderdetailbase_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.SalesOrderDetail> lk_salesorderdetailbase_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetailbase_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_salesorderdetailbase_modifiedby");
				this.SetRelatedEntities<melvora.SalesOrderDetail>("lk_salesorderdetailbase_modifiedby", null, value);
				this.OnPropertyChanged("lk_salesorderdetailbase_modifiedby");
			}
		}
		
		/// <summary>
		/// The saved query properties use four keys: created on behalf by, modified on behalf by,
		/// and the base forms of created by and modified by. Each key is its own entry with element
		/// type SavedQuery.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedquery_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQuery> lk_savedquery_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQuery>("lk_savedquery_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedquery_createdonbehalfby");
				this.SetRelatedEntities<melvora.SavedQuery>("lk_savedquery_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_savedquery_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedquery_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQuery> lk_savedquery_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQuery>("lk_savedquery_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedquery_modifiedonbehalfby");
				// As elsewhere, the changing notice before this line and the changed notice after
				// it bracket the store update. Removing either one breaks that pairing for
				// handlers that expect both.
				this.SetRelatedEntities<melvora.SavedQuery>("lk_savedquery_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_savedquery_modifiedonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedquerybase_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQuery> lk_savedquerybase_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQuery>("lk_savedquerybase_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedquerybase_createdby");
				this.SetRelatedEntities<melvora.SavedQuery>("lk_savedquerybase_createdby", null, value);
				this.OnPropertyChanged("lk_savedquerybase_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedquerybase_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQuery> lk_savedquerybase_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQuery>("lk_savedquerybase_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedquerybase_modifiedby");
				this.SetRelatedEntities<melvora.SavedQuery>("lk_savedquerybase_modifiedby", null, value);
				this.OnPropertyChanged("lk_savedquerybase_modifiedby");
			}
		}
		
		/// <summary>
		/// All four SavedQueryVisualization schema names carry the base spelling, unlike the
		/// SavedQuery group above, where only the created by and modified by names do. Copy these
		/// strings as shown rather than deriving them from a neighbouring group.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedqueryvisualizationbase_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQueryVisualization> lk_savedqueryvisualizationbase_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedqueryvisualizationbase_createdby");
				this.SetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_createdby", null, value);
				this.OnPropertyChanged("lk_savedqueryvisualizationbase_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedqueryvisualizationbase_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQueryVisualization> lk_savedqueryvisualizationbase_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedqueryvisualizationbase_createdonbehalfby");
				// The schema string here carries both the base spelling and the on-behalf-of
				// suffix. The setter's three calls and the getter must repeat it character for
				// character.
				this.SetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_savedqueryvisualizationbase_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedqueryvisualizationbase_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQueryVisualization> lk_savedqueryvisualizationbase_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedqueryvisualizationbase_modifiedby");
				this.SetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_modifiedby", null, value);
				this.OnPropertyChanged("lk_savedqueryvisualizationbase_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_savedqueryvisualizationbase_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SavedQueryVisualization> lk_savedqueryvisualizationbase_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_savedqueryvisualizationbase_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SavedQueryVisualization>("lk_savedqueryvisualizationbase_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_savedqueryvisualizationbase_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// The sb_ groups start here and use the type names exactly as declared. The
		/// sb_customersproject, sb_customerusedproduct, sb_dealcategories and sb_display_settings
		/// groups each have created by, created on behalf by, modified by and modified on behalf by
		/// keys, with no base spelling.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customersproject_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customersproject> lk_sb_customersproject_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customersproject_createdby");
				this.SetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_createdby", null, value);
				this.OnPropertyChanged("lk_sb_customersproject_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customersproject_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customersproject> lk_sb_customersproject_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customersproject_createdonbehalfby");
				// Same setter order as every other property: the notice, then the store write
				// under lk_sb_customersproject_createdonbehalfby with a null role, then the
				// closing notice.
				this.SetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_customersproject_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customersproject_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customersproject> lk_sb_customersproject_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customersproject_modifiedby");
				this.SetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_customersproject_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customersproject_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customersproject> lk_sb_customersproject_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customersproject_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_customersproject>("lk_sb_customersproject_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_customersproject_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// To add another relationship, copy one block whole, then replace the type argument in
		/// both calls and all four strings. One stale string left behind makes get and set address
		/// different entries.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customerusedproduct_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customerusedproduct> lk_sb_customerusedproduct_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customerusedproduct_createdby");
				this.SetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_createdby", null, value);
				this.OnPropertyChanged("lk_sb_customerusedproduct_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customerusedproduct_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customerusedproduct> lk_sb_customerusedproduct_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customerusedproduct_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_customerusedproduct_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customerusedproduct_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customerusedproduct> lk_sb_customerusedproduct_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// Returns only records already attached under this key, so code that needs them
				// fresh must load the relationship onto this instance before reading.
				return this.GetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customerusedproduct_modifiedby");
				this.SetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_customerusedproduct_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_customerusedproduct_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_customerusedproduct> lk_sb_customerusedproduct_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_customerusedproduct_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_customerusedproduct>("lk_sb_customerusedproduct_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_customerusedproduct_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Each element of this sequence is one sb_dealcategories instance. The type argument names
		/// that entity class directly, the same way the other groups name theirs.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_dealcategories_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_dealcategories> lk_sb_dealcategories_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_dealcategories_createdby");
				this.SetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_createdby", null, value);
				this.OnPropertyChanged("lk_sb_dealcategories_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_dealcategories_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_dealcategories> lk_sb_dealcategories_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_dealcategories_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_dealcategories_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_dealcategories_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_dealcategories> lk_sb_dealcategories_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_dealcategories_modifiedby");
				// Writing modified by leaves the created by entry, and both on-behalf-of entries,
				// for sb_dealcategories as they were.
				this.SetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_dealcategories_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_dealcategories_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_dealcategories> lk_sb_dealcategories_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_dealcategories_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_dealcategories>("lk_sb_dealcategories_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_dealcategories_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// The underscores inside sb_display_settings belong to both the type name and the schema
		/// string and must be kept when editing either.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_display_settings_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_display_settings> lk_sb_display_settings_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_display_settings_createdby");
				this.SetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_createdby", null, value);
				this.OnPropertyChanged("lk_sb_display_settings_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_display_settings_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_display_settings> lk_sb_display_settings_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_display_settings_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_display_settings_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_display_settings_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_display_settings> lk_sb_display_settings_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_display_settings_modifiedby");
				// A getter call made between the two notices of this setter sees the newly stored
				// sequence only after this line has run.
				this.SetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_display_settings_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_display_settings_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_display_settings> lk_sb_display_settings_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_display_settings_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_display_settings>("lk_sb_display_settings_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_display_settings_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// The sb_enhancementrevenue entries work the same way. The getter and setter share the
		/// lk_sb_enhancementrevenue_createdby key and the null role.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_enhancementrevenue_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_enhancementrevenue> lk_sb_enhancementrevenue_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_enhancementrevenue_createdby");
				this.SetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_createdby", null, value);
				this.OnPropertyChanged("lk_sb_enhancementrevenue_createdby");
			}
		}
		
		/// <summary>
		/// The last relationship property keeps the same pattern: the getter and all three setter
		/// calls use lk_sb_enhancementrevenue_createdonbehalfby, which is also the property name
		/// sent in its notices.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_enhancementrevenue_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_enhancementrevenue> lk_sb_enhancementrevenue_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_enhancementrevenue_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_enhancementrevenue_createdonbehalfby");
			}
		}
	}
}
#pragma warning restore CS1591
