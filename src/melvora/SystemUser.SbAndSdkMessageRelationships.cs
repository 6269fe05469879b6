/*
 * Gives the SystemUser early-bound entity one typed collection property per relationship to the
 * sb_ records and to the Sdk message registration records. Each getter reads from the
 * RelatedEntities collection kept by the base Microsoft.Xrm.Sdk.Entity, and each setter writes
 * back into it. Both use the same string that the property's RelationshipSchemaName attribute
 * carries. That collection is the only state the properties share, and every key here is distinct,
 * so assigning one property leaves all the others as they were. Each setter places its store
 * between OnPropertyChanging and OnPropertyChanged.
 */
namespace melvora
{
	/// <summary>
	/// 'SystemUser'.<br />
	/// 用户，用户拥有部门业务部门和组织中可访问的资源。
	/// </summary>
	public partial class SystemUser : Microsoft.Xrm.Sdk.Entity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		#region Custom Attributes
		/// <summary>
		/// The attribute tells the SDK's LINQ provider and OrganizationServiceContext which
		/// relationship this property navigates. The literal passed to GetRelatedEntities and
		/// SetRelatedEntities below must stay identical to it; otherwise queries and direct access
		/// would reach two different relationships through what looks like one property.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_enhancementrevenue_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_enhancementrevenue> lk_sb_enhancementrevenue_modifiedby
		{
			// Marks the accessor as non-user code, so a debugger running with Just My Code steps
			// over it instead of into it.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// Reads only what this entity's RelatedEntities collection already holds under the
				// key. The Entity object has no service connection, so nothing is fetched here.
				// Rows appear only after something else, such as a retrieve with related-entity
				// queries or OrganizationServiceContext.LoadProperty, has filled that key.
				return this.GetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// The changing call comes before the store, so a listener that reads the property
				// during it still sees the previous collection. The changed call after the store
				// lets the listener see the new one.
				this.OnPropertyChanging("lk_sb_enhancementrevenue_modifiedby");
				// Stores the given sequence under this key and replaces whatever was held there.
				// For example, assigning a list of two sb_enhancementrevenue records makes the
				// getter above return those two. The modifiedonbehalfby property keeps its own
				// collection because its key differs.
				this.SetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_enhancementrevenue_modifiedby");
			}
		}
		
		/// <summary>
		/// Targets the same sb_enhancementrevenue type as the property above, and only the schema
		/// name tells the two apart. A duplicate of this block must have every occurrence of the
		/// string changed together, or two properties end up sharing one collection.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_enhancementrevenue_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_enhancementrevenue> lk_sb_enhancementrevenue_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// The second argument is the entity role, which only disambiguates a relationship
				// that links an entity type to itself. sb_enhancementrevenue is a different type
				// from SystemUser, so null is enough.
				return this.GetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// The notification uses the property name, which here equals the relationship key.
				// Listeners keyed on the property name therefore receive the same string that
				// addresses the collection.
				this.OnPropertyChanging("lk_sb_enhancementrevenue_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_enhancementrevenue>("lk_sb_enhancementrevenue_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_enhancementrevenue_modifiedonbehalfby");
			}
		}
		
		// Former Workplace
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_formerworkplace_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_formerWorkplace> lk_sb_formerworkplace_createdby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// All four properties in this group return sb_formerWorkplace, but each reads a
				// different key. The same record can appear in several of these collections if it
				// was loaded under several relationships.
				return this.GetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_formerworkplace_createdby");
				// The generic argument fixes the element type at compile time, so only a sequence
				// of sb_formerWorkplace can be assigned here. GetRelatedEntities and
				// SetRelatedEntities require that type to derive from Entity.
				this.SetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_createdby", null, value);
				this.OnPropertyChanged("lk_sb_formerworkplace_createdby");
			}
		}
		
		/// <summary>
		/// Its key differs from the other three sb_formerWorkplace properties, so a listener
		/// notified with this name can tell which of the four collections changed.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_formerworkplace_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_formerWorkplace> lk_sb_formerworkplace_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// Returns the stored items as a typed sequence. The role is null for the same
				// reason as in the sb_enhancementrevenue properties: sb_formerWorkplace is not
				// SystemUser.
				return this.GetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_formerworkplace_createdonbehalfby");
				// A new sequence does not merge with one already held; the earlier collection
				// under this key is replaced.
				this.SetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_formerworkplace_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Reading this property is only meaningful after this relationship has been loaded into
		/// the entity, because the getter consults nothing but the local collection.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_formerworkplace_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_formerWorkplace> lk_sb_formerworkplace_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_formerworkplace_modifiedby");
				// Like every setter here, the store sits between the two notifications. Moving
				// SetRelatedEntities outside them would make listeners see the change before it is
				// announced, or without the changing signal at all.
				this.SetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_formerworkplace_modifiedby");
			}
		}
		
		/// <summary>
		/// Its key ends in modifiedonbehalfby. That full string, not the group name in the comment
		/// above, is what ties the property to its relationship.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_formerworkplace_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_formerWorkplace> lk_sb_formerworkplace_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_formerworkplace_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_formerWorkplace>("lk_sb_formerworkplace_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_formerworkplace_modifiedonbehalfby");
			}
		}
		
		// License Product
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_licenseproduct_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_licenseproduct> lk_sb_licenseproduct_createdby
		{
			// This group repeats the four-relationship pattern for sb_licenseproduct. Each getter
			// yields only sb_licenseproduct items because the type argument is fixed per property.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_licenseproduct_createdby");
				// For example, setting this property to a list of three sb_licenseproduct records
				// stores those three under lk_sb_licenseproduct_createdby. The three sibling
				// properties in this group remain as they were.
				this.SetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_createdby", null, value);
				this.OnPropertyChanged("lk_sb_licenseproduct_createdby");
			}
		}
		
		/// <summary>
		/// The key and the attribute string match exactly, which keeps LINQ navigation through this
		/// property and direct reads on the same relationship.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_licenseproduct_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_licenseproduct> lk_sb_licenseproduct_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_licenseproduct_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_licenseproduct_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Reads and writes go to the modifiedby key alone, and no other property in this class
		/// uses that key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_licenseproduct_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_licenseproduct> lk_sb_licenseproduct_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_licenseproduct_modifiedby");
				this.SetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_licenseproduct_modifiedby");
			}
		}
		
		/// <summary>
		/// Holds sb_licenseproduct records under the modifiedonbehalfby relationship. The role is
		/// null because the target type is not SystemUser.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_licenseproduct_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_licenseproduct> lk_sb_licenseproduct_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// The notification strings are literals. If this property is renamed, they must be
				// renamed too, or they will report a name that no property has.
				this.OnPropertyChanging("lk_sb_licenseproduct_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_licenseproduct>("lk_sb_licenseproduct_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_licenseproduct_modifiedonbehalfby");
			}
		}
		
		// Service/Revenue Category
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_servicerevenuecategory_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_servicerevenuecategory> lk_sb_servicerevenuecategory_createdby
		{
			// sb_servicerevenuecategory gets the same four relationships. As elsewhere, the getter
			// consults only the entity's in-memory RelatedEntities.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_servicerevenuecategory_createdby");
				// Replacing the collection does not send anything to the server. It only changes
				// what this entity object holds until the object is passed to a service call.
				this.SetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_createdby", null, value);
				this.OnPropertyChanged("lk_sb_servicerevenuecategory_createdby");
			}
		}
		
		/// <summary>
		/// Its element type matches the createdby property above. A wrong key string in a
		/// duplicated block would therefore still compile and would silently share or split
		/// collections.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_servicerevenuecategory_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_servicerevenuecategory> lk_sb_servicerevenuecategory_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_servicerevenuecategory_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_servicerevenuecategory_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_servicerevenuecategory_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_servicerevenuecategory> lk_sb_servicerevenuecategory_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				// A typed read of whatever sb_servicerevenuecategory records were loaded for this
				// user under the modifiedby relationship.
				return this.GetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_servicerevenuecategory_modifiedby");
				// The getter returns the sequence last stored here. After an empty list is
				// assigned, it yields an empty sequence rather than reloading anything.
				this.SetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_servicerevenuecategory_modifiedby");
			}
		}
		
		/// <summary>
		/// The fourth sb_servicerevenuecategory relationship, keyed and notified with its own full
		/// schema name.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_servicerevenuecategory_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_servicerevenuecategory> lk_sb_servicerevenuecategory_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_servicerevenuecategory_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_servicerevenuecategory>("lk_sb_servicerevenuecategory_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_servicerevenuecategory_modifiedonbehalfby");
			}
		}
		
		// Settings
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_settings_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_settings> lk_sb_settings_createdby
		{
			// Settings records follow the same pattern. These getters give typed access to
			// sb_settings rows already attached to this user object.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_settings>("lk_sb_settings_createdby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_settings_createdby");
				// For example, after one sb_settings record is assigned here,
				// lk_sb_settings_createdby returns that single record. lk_sb_settings_modifiedby,
				// which has its own key, is left as it was.
				this.SetRelatedEntities<melvora.sb_settings>("lk_sb_settings_createdby", null, value);
				this.OnPropertyChanged("lk_sb_settings_createdby");
			}
		}
		
		/// <summary>
		/// The createdonbehalfby relationship to sb_settings. The attribute string, the getter key
		/// and the setter key all use the same literal.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_settings_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_settings> lk_sb_settings_createdonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_settings>("lk_sb_settings_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_settings_createdonbehalfby");
				this.SetRelatedEntities<melvora.sb_settings>("lk_sb_settings_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_settings_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The modifiedby relationship to sb_settings. It shares its element type with three
		/// siblings, so its key string is the only thing that distinguishes it.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_settings_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_settings> lk_sb_settings_modifiedby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_settings>("lk_sb_settings_modifiedby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_settings_modifiedby");
				this.SetRelatedEntities<melvora.sb_settings>("lk_sb_settings_modifiedby", null, value);
				this.OnPropertyChanged("lk_sb_settings_modifiedby");
			}
		}
		
		/// <summary>
		/// The last sb_settings relationship. The role is null because sb_settings and SystemUser
		/// are different types.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sb_settings_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.sb_settings> lk_sb_settings_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.sb_settings>("lk_sb_settings_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sb_settings_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.sb_settings>("lk_sb_settings_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sb_settings_modifiedonbehalfby");
			}
		}

		// Sdk Message
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessage_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessage> lk_sdkmessage_createdonbehalfby
		{
			// Each Sdk registration type below gets a createdonbehalfby and a modifiedonbehalfby
			// property, built the same way. The generic argument names the registration type whose
			// records the collection holds.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessage>("lk_sdkmessage_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// The order is notification, store, notification, the same three steps as every
				// other setter here.
				this.OnPropertyChanging("lk_sdkmessage_createdonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessage>("lk_sdkmessage_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessage_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Reads SdkMessage records held under the modifiedonbehalfby key, separately from the
		/// createdonbehalfby collection above.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessage_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessage> lk_sdkmessage_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessage>("lk_sdkmessage_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessage_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessage>("lk_sdkmessage_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessage_modifiedonbehalfby");
			}
		}

		// Sdk Message Filter
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagefilter_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageFilter> lk_sdkmessagefilter_createdonbehalfby
		{
			// Filter records reached from this user. The null role still holds because
			// SdkMessageFilter is not SystemUser.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageFilter>("lk_sdkmessagefilter_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagefilter_createdonbehalfby");
				// Replaces only the SdkMessageFilter collection under createdonbehalfby; the
				// modifiedonbehalfby collection below is unaffected.
				this.SetRelatedEntities<melvora.SdkMessageFilter>("lk_sdkmessagefilter_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagefilter_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The second filter relationship. Its attribute and key literals must change together if
		/// the relationship name changes.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagefilter_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageFilter> lk_sdkmessagefilter_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageFilter>("lk_sdkmessagefilter_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagefilter_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageFilter>("lk_sdkmessagefilter_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagefilter_modifiedonbehalfby");
			}
		}

		// Sdk Message Pair
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagepair_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessagePair> lk_sdkmessagepair_createdonbehalfby
		{
			// SdkMessagePair records linked to this user. The element type and the key together
			// select the collection.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessagePair>("lk_sdkmessagepair_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagepair_createdonbehalfby");
				// The type argument keeps a sequence of any other registration type from being
				// assigned to this relationship.
				this.SetRelatedEntities<melvora.SdkMessagePair>("lk_sdkmessagepair_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagepair_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The modifiedonbehalfby relationship to SdkMessagePair, which has its own key and its own
		/// notifications.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagepair_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessagePair> lk_sdkmessagepair_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessagePair>("lk_sdkmessagepair_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagepair_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessagePair>("lk_sdkmessagepair_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagepair_modifiedonbehalfby");
			}
		}

		// Sdk Message Processing Step
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstep_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStep> lk_sdkmessageprocessingstep_createdonbehalfby
		{
			// Processing-step records reached through createdonbehalfby. They are available here
			// only once that relationship has been loaded into this entity.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStep>("lk_sdkmessageprocessingstep_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstep_createdonbehalfby");
				// For example, assigning a list of two SdkMessageProcessingStep records stores
				// exactly those two under this key, replacing any earlier list.
				this.SetRelatedEntities<melvora.SdkMessageProcessingStep>("lk_sdkmessageprocessingstep_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstep_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The modifiedonbehalfby counterpart for processing steps, with the same role-null read.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstep_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStep> lk_sdkmessageprocessingstep_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStep>("lk_sdkmessageprocessingstep_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstep_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageProcessingStep>("lk_sdkmessageprocessingstep_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstep_modifiedonbehalfby");
			}
		}

		// Sdk Message Processing Step Image
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstepimage_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStepImage> lk_sdkmessageprocessingstepimage_createdonbehalfby
		{
			// Step image records under createdonbehalfby. The element type is
			// SdkMessageProcessingStepImage, which is distinct from the step type above.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStepImage>("lk_sdkmessageprocessingstepimage_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstepimage_createdonbehalfby");
				// The store sits between the notifications, as in every other setter, so listeners
				// see the old collection and then the new one.
				this.SetRelatedEntities<melvora.SdkMessageProcessingStepImage>("lk_sdkmessageprocessingstepimage_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstepimage_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The modifiedonbehalfby relationship to step images, read from its own key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstepimage_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStepImage> lk_sdkmessageprocessingstepimage_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStepImage>("lk_sdkmessageprocessingstepimage_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstepimage_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageProcessingStepImage>("lk_sdkmessageprocessingstepimage_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstepimage_modifiedonbehalfby");
			}
		}

		// Sdk Message Processing Step Secure Config
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStepSecureConfig> lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby
		{
			// The element type is SdkMessageProcessingStepSecureConfig. The accessor handles these
			// records only as Entity-derived objects and reads none of their fields.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStepSecureConfig>("lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageProcessingStepSecureConfig>("lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstepsecureconfig_createdonbehalfby");
			}
		}

		/// <summary>
		/// The modifiedonbehalfby relationship to SdkMessageProcessingStepSecureConfig. Like its
		/// createdonbehalfby sibling, it touches only its own key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageProcessingStepSecureConfig> lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageProcessingStepSecureConfig>("lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageProcessingStepSecureConfig>("lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageprocessingstepsecureconfig_modifiedonbehalfby");
			}
		}

		// Sdk Message Request
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagerequest_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageRequest> lk_sdkmessagerequest_createdonbehalfby
		{
			// SdkMessageRequest records under createdonbehalfby. The getter returns what has been
			// loaded and fetches nothing.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageRequest>("lk_sdkmessagerequest_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagerequest_createdonbehalfby");
				// Replaces the SdkMessageRequest collection for this key; other relationships on
				// this user keep their contents.
				this.SetRelatedEntities<melvora.SdkMessageRequest>("lk_sdkmessagerequest_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagerequest_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The second SdkMessageRequest relationship. Its schema name differs from the one above
		/// only in the modified part, so mixing the two up still compiles.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagerequest_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageRequest> lk_sdkmessagerequest_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageRequest>("lk_sdkmessagerequest_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagerequest_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageRequest>("lk_sdkmessagerequest_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagerequest_modifiedonbehalfby");
			}
		}

		// Sdk Message Request Field
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagerequestfield_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageRequestField> lk_sdkmessagerequestfield_createdonbehalfby
		{
			// SdkMessageRequestField records linked through createdonbehalfby, typed by the
			// generic argument.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageRequestField>("lk_sdkmessagerequestfield_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagerequestfield_createdonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageRequestField>("lk_sdkmessagerequestfield_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagerequestfield_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The modifiedonbehalfby relationship to SdkMessageRequestField. The role is null because
		/// the target is not SystemUser.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessagerequestfield_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageRequestField> lk_sdkmessagerequestfield_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageRequestField>("lk_sdkmessagerequestfield_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessagerequestfield_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageRequestField>("lk_sdkmessagerequestfield_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessagerequestfield_modifiedonbehalfby");
			}
		}

		// Sdk Message Response
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageresponse_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageResponse> lk_sdkmessageresponse_createdonbehalfby
		{
			// SdkMessageResponse records under createdonbehalfby, read from the local
			// RelatedEntities collection.
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageResponse>("lk_sdkmessageresponse_createdonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageresponse_createdonbehalfby");
				this.SetRelatedEntities<melvora.SdkMessageResponse>("lk_sdkmessageresponse_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageresponse_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The last relationship in the region, modifiedonbehalfby to SdkMessageResponse. It is
		/// keyed and notified with this full schema name.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_sdkmessageresponse_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.SdkMessageResponse> lk_sdkmessageresponse_modifiedonbehalfby
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this.GetRelatedEntities<melvora.SdkMessageResponse>("lk_sdkmessageresponse_modifiedonbehalfby", null);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				this.OnPropertyChanging("lk_sdkmessageresponse_modifiedonbehalfby");
				// Stores the response records under this key between the changing and changed
				// notifications, matching every other setter.
				this.SetRelatedEntities<melvora.SdkMessageResponse>("lk_sdkmessageresponse_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_sdkmessageresponse_modifiedonbehalfby");
			}
		}
		#endregion
	}
}
