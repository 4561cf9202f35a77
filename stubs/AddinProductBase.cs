	// Stand-in for the Prireza host's add-in SDK, which can't be had here: only the members that
	// the add-in and the example call, each doing its real work.
	using System;
	using System.Collections.Generic;
	using Melmedex.Prireza.AddinProductBase.SampleImpl;

	namespace Melmedex.Prireza.AddinProductBase
	{
		public interface IProductAddinPlugin
		{
			IProductDefinition ProductDefinition { get; }
		}

		/// <summary>
		/// What the host reads of a product.
		/// </summary>
		public interface IProductDefinition
		{
			string ProductName { get; }
			string ProductExeName { get; }
			string ProductImage { get; }
			string ProjectFileExtension { get; }
			List< string > LegacyExtensions { get; }
			bool GetFeature( string name );
			List< SystemDefinition > SystemDefinitions { get; }
			string ResultsFolderPath( string projectPath );
			List< string > AdditionalProjectOwnedFilesAndFoldersForDelete( string projPath );
			bool DoRegisterFileType();
		}

		public class ComponentType
		{
			public enum Type { SOLUTIONSETUP, RESULT }
		}
	}

	namespace Melmedex.Prireza.AddinProductBase.SampleImpl
	{
		public abstract class ProductDefinition : IProductDefinition
		{
			private Dictionary< string, bool > _features = new Dictionary< string, bool >();

			public string ProductName { get; protected set; }
			public string ProductExeName { get; protected set; }
			public string ProductImage { get; protected set; }
			public string ProjectFileExtension { get; protected set; }
			public List< string > LegacyExtensions { get; } = new List< string >();
			public List< SystemDefinition > SystemDefinitions { get; } = new List< SystemDefinition >();

			protected void AddLegacyExt( string ext )
			{
				LegacyExtensions.Add( ext );
			}

			protected void SetFeature( string name, bool on )
			{
				_features[ name ] = on;
			}

			/// <summary>
			/// A feature never set is off.
			/// </summary>
			public bool GetFeature( string name )
			{
				return _features.TryGetValue( name, out bool on ) && on;
			}

			public abstract string ResultsFolderPath( string projectPath );
			public abstract List< string > AdditionalProjectOwnedFilesAndFoldersForDelete( string projPath );
			public abstract bool DoRegisterFileType();
		}

		/// <summary>
		/// A design kind that the product adds to the toolbox.
		/// </summary>
		public class SystemDefinition
		{
			public string DesignType { get; set; }
			public string SystemAbbreviation { get; set; }
			public string Image { get; set; }
			public string ToolboxName { get; set; }
			public string DefaultSystemName { get; set; }
			public List< SystemComponentDefinition > Components { get; } = new List< SystemComponentDefinition >();

			public void AddComponent( SystemComponentDefinition component )
			{
				Components.Add( component );
			}
		}

		public class SystemComponentDefinition
		{
			public SystemComponentDefinition( ComponentType.Type type )
			{
				Type = type;
			}

			public ComponentType.Type Type { get; }
			public string EditRequiredTooltip { get; set; }
			public string Image { get; set; }
		}
	}

	namespace Melmedex.Prireza.Core.Util
	{
		public static class InstallationUtil
		{
			public static bool IsRunningOnWindows()
			{
				return OperatingSystem.IsWindows();
			}
		}
	}
