/*
 * String constants naming node property types, grouped into nested static classes. Because they
 * are const, their values are compiled into calling assemblies, and those assemblies must be
 * rebuilt after any change. Each value is the domain prefix plus a lower-case hyphenated form of
 * the field name; for example, AdapterInboundType becomes lorleno.bts.adapter-inbound-type. A new
 * key should follow the same pattern.
 */
namespace Lorleno.Common
{
	/// <summary>
	/// Node property type names, by domain: lorleno.bts for BizTalk, lorleno.core shared, lorleno.win for
	/// Windows hardware and system.
	/// </summary>
	public static class NodePropertyTypeIds
	{
		/// <summary>
		/// Keys for BizTalk artifact properties: adapters, assemblies, schemas, addresses, logins,
		/// versions and raw XML.
		/// </summary>
		public static class BizTalk
		{
			public const string AdapterCapabilities = "lorleno.bts.adapter-capabilities";
			public const string AdapterInboundType = "lorleno.bts.adapter-inbound-type";
			public const string AdapterOutboundType = "lorleno.bts.adapter-outbound-type";
			public const string AdapterPropertyNamespace = "lorleno.bts.adapter-property-namespace";
			public const string AdapterType = "lorleno.bts.adapter-type";
			public const string AddressableUrl = "lorleno.bts.addressable-url";
			public const string AdminGroup = "lorleno.bts.admin-group";
			public const string Culture = "lorleno.bts.culture";
			public const string FilterDefinition = "lorleno.bts.filter-definition";
			public const string FullyQualifiedName = "lorleno.bts.fully-qualified-name";
			public const string InstallationContext = "lorleno.bts.installation-context";
			public const string IsPrimary = "lorleno.bts.is-primary";
			public const string IsSystemAssembly = "lorleno.bts.is-system-assembly";
			public const string LoginName = "lorleno.bts.login-name";
			public const string MessageSchemaName = "lorleno.bts.message-schema-name";
			public const string ModifiedBy = "lorleno.bts.modified-by";
			public const string PublicKeyToken = "lorleno.bts.public-key-token";
			public const string SchemaUrtName = "lorleno.bts.schema-urt-name";
			public const string TransportUrl = "lorleno.bts.transport-url";
			public const string Version = "lorleno.bts.version";
			public const string Xml = "lorleno.bts.xml";
		}

		public static class Core
		{
			/// <summary>
			/// The only key under lorleno.core in this class; it shares that prefix with
			/// NodeStatusIds.Core and the event stat names.
			/// </summary>
			public const string TopologyGroup = "lorleno.core.topology-group";
		}

		/// <summary>
		/// Same lorleno.win prefix as the Windows stat names, so the strings stay distinct only by
		/// their suffix.
		/// </summary>
		public static class Windows
		{
			/// <summary>
			/// These nine constants share the lorleno.win prefix, which NodeTypeIds.Windows.Server
			/// and StatTypeGroupIds.Server also use.
			/// </summary>
			public const string CpuClockSpeed = "lorleno.win.cpu-clock-speed";
			public const string CpuCores = "lorleno.win.cpu-cores";
			public const string CpuName = "lorleno.win.cpu-name";
			public const string HardDriveCount = "lorleno.win.hard-drive-count";
			public const string MemoryDeviceCount = "lorleno.win.memory-device-count";
			public const string OsName = "lorleno.win.os-name";
			public const string OsVersion = "lorleno.win.os-version";
			public const string TotalHardDriveSize = "lorleno.win.total-hard-drive-size";
			public const string TotalMemoryCapacity = "lorleno.win.total-memory-capacity";
		}
	}
}
