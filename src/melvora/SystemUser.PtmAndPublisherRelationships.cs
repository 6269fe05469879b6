/*
 * Exposes the one-to-many relationships that link a SystemUser to records of several ptm_ entity
 * types and to Publisher, each as a typed collection property. Every getter reads its collection
 * from the entity's in-memory RelatedEntities under a key made of the relationship schema name and
 * a null role. Every setter writes that same key between a property-changing and a
 * property-changed notification. No property sends a request to the server, so the collections
 * hold only what was loaded into or assigned on this instance. Within each property the attribute,
 * the getter key, the setter key and both notification names use one identical string.
 */
namespace melvora
{
	public partial class SystemUser : Microsoft.Xrm.Sdk.Entity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The attribute gives the SDK's metadata-driven code, such as LINQ queries through an
		/// OrganizationServiceContext and its LoadProperty call, the relationship schema name for
		/// this property. It must stay identical to the string used in the getter and setter below.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_key_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_key> lk_ptm_mscrmaddons_key_createdonbehalfby
		{
			// Looks up the relationship key in RelatedEntities and, when it is present, returns
			// the stored records typed as ptm_mscrmaddons_key. When nothing has been loaded or
			// assigned under this key the result is null rather than an empty sequence, so callers
			// must check before enumerating.
			get
			{
				// The null second argument is the entity role. A role is only needed to tell apart
				// the two ends of a relationship whose sides are the same entity type, and here
				// the other side is a different type.
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_createdonbehalfby", null);
			}
			// Assigning replaces the whole collection stored under the key rather than adding to
			// it. To add one record, read the current sequence, combine it with the new record,
			// and assign the result.
			set
			{
				// Raised before the store, so a listener can still read the old collection through
				// the getter.
				this.OnPropertyChanging("lk_ptm_mscrmaddons_key_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_createdonbehalfby", null, value);
				// Raised after the store, with the same name as the property, so a binding that
				// matches by property name refreshes this property. Renaming the property without
				// changing this string would leave those listeners unaware of the change.
				this.OnPropertyChanged("lk_ptm_mscrmaddons_key_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// The key is built from this name. For example, if the setter passed a misspelt variant of
		/// "lk_ptm_mscrmaddons_key_modifiedby", an assigned value would be stored under that second
		/// key, and the getter would keep returning null.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_key_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_key> lk_ptm_mscrmaddons_key_modifiedby
		{
			get
			{
				// Reading performs no request. Records appear here only after they are placed in
				// RelatedEntities, for example by LoadProperty on a context that tracks this user,
				// or by the setter.
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddons_key_modifiedby");
				// The generic argument must name the same entity class as the getter's, so that
				// reads and writes agree on the record type of this relationship.
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_key_modifiedby");
			}
		}
		
		/// <summary>
		/// Each relationship name is its own key. Assigning this property leaves the modifiedby
		/// collection of the same target type untouched, even when both hold the same records.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_key_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_key> lk_ptm_mscrmaddons_key_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddons_key_modifiedonbehalfby");
				// The null role must agree with the getter's null. The key is the pair of name and
				// role, so a role given on only one side would split reads and writes across two
				// keys.
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_key>("lk_ptm_mscrmaddons_key_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_key_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_mscrmaddons_settings properties. Unlike the ptm_mscrmaddons_key group
		/// above, which starts at createdonbehalfby, this group also exposes a createdby
		/// relationship.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_settings_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_settings> lk_ptm_mscrmaddons_settings_createdby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_createdby", null);
			}
			// No comparison with the current value is made, so assigning the same collection again
			// still raises both notifications.
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddons_settings_createdby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_settings_createdby");
			}
		}
		
		/// <summary>
		/// The property is a collection because many ptm_mscrmaddons_settings records can point at
		/// one user through this relationship.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_settings_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_settings> lk_ptm_mscrmaddons_settings_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_createdonbehalfby", null);
			}
			set
			{
				// If SetRelatedEntities throws, the changing notification has already been raised
				// but the changed notification is not. A listener that acts on the first
				// notification alone may then see a change that never happened.
				this.OnPropertyChanging("lk_ptm_mscrmaddons_settings_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_settings_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_settings_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_settings> lk_ptm_mscrmaddons_settings_modifiedby
		{
			// Records read through this getter carry only the columns they were retrieved or built
			// with. The getter adds nothing from the server.
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddons_settings_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_settings_modifiedby");
			}
		}
		
		/// <summary>
		/// Last of the ptm_mscrmaddons_settings relationships. It uses the same null role as its
		/// siblings, so its key differs from theirs by name alone.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddons_settings_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddons_settings> lk_ptm_mscrmaddons_settings_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddons_settings_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddons_settings>("lk_ptm_mscrmaddons_settings_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddons_settings_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_mscrmaddonscom_debug properties, one per relationship name, each stored
		/// under a separate key.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscom_debug_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscom_debug> lk_ptm_mscrmaddonscom_debug_createdby
		{
			get
			{
				// For an instance built locally with new SystemUser(), nothing is stored under any
				// key until a setter runs, so this returns null.
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_createdby", null);
			}
			set
			{
				// Assigning null follows the same path: both notifications are raised, and null is
				// handed to SetRelatedEntities as the collection.
				this.OnPropertyChanging("lk_ptm_mscrmaddonscom_debug_createdby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscom_debug_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscom_debug_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscom_debug> lk_ptm_mscrmaddonscom_debug_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscom_debug_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscom_debug_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Because the property type is IEnumerable, callers cannot modify the stored collection
		/// through it. Any change to the set of debug records attached here goes through the
		/// setter.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscom_debug_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscom_debug> lk_ptm_mscrmaddonscom_debug_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscom_debug_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscom_debug_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscom_debug> lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby", null);
			}
			set
			{
				// The order matters: the changing notification, then the store, then the changed
				// notification. Moving the store before the first notification would let listeners
				// observe the new value while being told it is about to change.
				this.OnPropertyChanging("lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscom_debug>("lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscom_debug_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_mscrmaddonscommetadata properties.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscommetadata_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscommetadata> lk_ptm_mscrmaddonscommetadata_createdby
		{
			get
			{
				// The generic argument makes readers receive the early-bound
				// ptm_mscrmaddonscommetadata class with its typed members instead of a plain
				// Entity.
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscommetadata_createdby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscommetadata_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscommetadata_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscommetadata> lk_ptm_mscrmaddonscommetadata_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscommetadata_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscommetadata_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// Keep the schema name in the attribute, getter, setter and both notifications in step
		/// when editing. A change to only some of them breaks either the SDK mapping, the stored
		/// key or the notification name.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscommetadata_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscommetadata> lk_ptm_mscrmaddonscommetadata_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscommetadata_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscommetadata_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscommetadata> lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscommetadata>("lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscommetadata_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_mscrmaddonscticallhistoryentry properties.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentry_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentry> lk_ptm_mscrmaddonscticallhistoryentry_createdby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentry_createdby");
				// The stored value replaces any collection previously held for this relationship
				// on this instance.
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentry_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentry> lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentry_createdonbehalfby");
			}
		}
		
		/// <summary>
		/// A getter result of null means no collection is stored, while a non-null result reflects
		/// what was stored. Code that needs the current server state has to reload before reading.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentry_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentry> lk_ptm_mscrmaddonscticallhistoryentry_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentry_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentry_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentry> lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentry>("lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentry_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// ptm_mscrmaddonscticallhistoryentryperuser is a separate entity type from
		/// ptm_mscrmaddonscticallhistoryentry above. The two groups share a prefix but not keys, so
		/// records set through one are not visible through the other.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentryperuser> lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentryperuser> lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby");
				// The type argument here must be ptm_mscrmaddonscticallhistoryentryperuser, as in
				// the getter and the property type. The per-user and non-per-user classes are easy
				// to swap by mistake.
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentryperuser_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentryperuser> lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedby");
			}
		}
		
		/// <summary>
		/// Last of the per-user call history relationships. It follows the same key and
		/// notification rules as its siblings.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonscticallhistoryentryperuser> lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonscticallhistoryentryperuser>("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonscticallhistoryentryperuser_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_mscrmaddonstemp properties.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonstemp_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonstemp> lk_ptm_mscrmaddonstemp_createdby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonstemp_createdby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonstemp_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonstemp_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonstemp> lk_ptm_mscrmaddonstemp_createdonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonstemp_createdonbehalfby");
				// The same sequence of notification, store and notification applies here.
				// Subscribers receive two events for every assignment, including an assignment of
				// null.
				this.SetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonstemp_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonstemp_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonstemp> lk_ptm_mscrmaddonstemp_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonstemp_modifiedby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonstemp_modifiedby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_mscrmaddonstemp_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_mscrmaddonstemp> lk_ptm_mscrmaddonstemp_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_mscrmaddonstemp_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_mscrmaddonstemp>("lk_ptm_mscrmaddonstemp_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_mscrmaddonstemp_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Begins the ptm_ticallinfodata properties.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_ticallinfodata_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_ticallinfodata> lk_ptm_ticallinfodata_createdby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_ticallinfodata_createdby");
				this.SetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_createdby", null, value);
				this.OnPropertyChanged("lk_ptm_ticallinfodata_createdby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_ticallinfodata_createdonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_ticallinfodata> lk_ptm_ticallinfodata_createdonbehalfby
		{
			get
			{
				// Returns null until records are loaded or assigned under this exact name with a
				// null role.
				return this.GetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_createdonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_ticallinfodata_createdonbehalfby");
				this.SetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_createdonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_ticallinfodata_createdonbehalfby");
			}
		}
		
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_ticallinfodata_modifiedby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_ticallinfodata> lk_ptm_ticallinfodata_modifiedby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_modifiedby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_ticallinfodata_modifiedby");
				this.SetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_modifiedby", null, value);
				this.OnPropertyChanged("lk_ptm_ticallinfodata_modifiedby");
			}
		}
		
		/// <summary>
		/// Last of the ptm_ticallinfodata relationships.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_ptm_ticallinfodata_modifiedonbehalfby")]
		public System.Collections.Generic.IEnumerable<melvora.ptm_ticallinfodata> lk_ptm_ticallinfodata_modifiedonbehalfby
		{
			get
			{
				return this.GetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_modifiedonbehalfby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_ptm_ticallinfodata_modifiedonbehalfby");
				this.SetRelatedEntities<melvora.ptm_ticallinfodata>("lk_ptm_ticallinfodata_modifiedonbehalfby", null, value);
				this.OnPropertyChanged("lk_ptm_ticallinfodata_modifiedonbehalfby");
			}
		}
		
		/// <summary>
		/// Publisher appears among these properties only through this createdby relationship. The
		/// class argument is melvora.Publisher, not a ptm_ type.
		/// </summary>
		[Microsoft.Xrm.Sdk.RelationshipSchemaNameAttribute("lk_publisher_createdby")]
		public System.Collections.Generic.IEnumerable<melvora.Publisher> lk_publisher_createdby
		{
			get
			{
				// Looks up the same kind of key as the other properties, built from
				// "lk_publisher_createdby" with a null role, and returns Publisher records or
				// null.
				return this.GetRelatedEntities<melvora.Publisher>("lk_publisher_createdby", null);
			}
			set
			{
				this.OnPropertyChanging("lk_publisher_createdby");
				// Replaces the stored Publisher collection for this relationship. The surrounding
				// notifications use the property name, so bindings on lk_publisher_createdby
				// refresh after the store.
				this.SetRelatedEntities<melvora.Publisher>("lk_publisher_createdby", null, value);
				this.OnPropertyChanged("lk_publisher_createdby");
			}
		}
	}
}
