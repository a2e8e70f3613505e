/*
 * Describes how each content folder is built: which file pattern to collect, which importer and
 * processor names to use, an optional associated XML file and an optional separate source folder.
 * CONTENT_FOLDERS is a fixed table of these entries. The derived properties sort each entry into a
 * build case. The empty-string importer and the null importer lead to different answers, so the
 * table relies on that difference.
 */
using System;


namespace TactileContentData
{
	public class ContentFolderData
	{
		#region data
		/// <summary>
		/// Directory paths are relative and backslash-separated, and the first entry's empty
		/// directory stands for the root folder. Audio\BGM has importer "" and a null processor, so
		/// no_processing and default_processing are both true. Data has a null importer, so
		/// no_processing is false while default_processing is true. Graphics\Animations names a
		/// processor, so both are false, needs_xml_file is true and src_directory gives
		/// src\Graphics\Animations.
		/// </summary>
		public static readonly ContentFolderData[] CONTENT_FOLDERS = new ContentFolderData[]
		{
			new ContentFolderData(directory: 					"",
									extension: 					"*.xml",
									importer: 					null, 
									processor: 					null),
				
			new ContentFolderData(directory: 					@"Audio\BGM",
									extension: 					"*.ogg",
									importer: 					"", 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Audio\SE\Battle Sounds",
									extension: 					"*.ogg",
									importer: 					"", 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Audio\SE\Map Sounds",
									extension: 					"*.ogg",
									importer: 					"", 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Audio\SE\Step Sounds",
									extension: 					"*.ogg",
									importer: 					"", 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Audio\SE\System Sounds",
									extension: 					"*.ogg",
									importer: 					"", 
									processor: 					null),
									
			new ContentFolderData(directory: 					"Data",
									extension: 					"*.xml",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Data\Text",
									extension: 					"*.xml",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Data\Map Data\Event Data",
									extension: 					"*.xml",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Data\Map Data\Maps",
									extension: 					"*.map",
									importer: 					"MapImporter", 
									processor: 					"MapProcessor"),
									
			new ContentFolderData(directory: 					@"Data\Map Data\Unit Data",
									extension: 					"*.xml",
									importer: 					null, 
									processor: 					null),

			new ContentFolderData(directory: 					"Graphics",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Animations",
									extension: 					"*.png",
									importer: 					"TextureImporter", 
									processor: 					"TextureProcessorPalette",
									xml: 						@"src\BattlerPalettes.xml",
									src_directory: 				@"src\Graphics\Animations"),
									
			new ContentFolderData(directory: 					@"Graphics\Animations\Effects",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null,
									src_directory: 				@"src\Graphics\Animations\Effects"),
									
			new ContentFolderData(directory: 					@"Graphics\Autotiles",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Battlebacks",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Characters",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Faces",
									extension: 					"*.png",
									importer: 					"TextureImporter", 
									processor: 					"TextureProcessorFacePalette",
									xml: 						"Face_Palette_Data.xml"),
									
			new ContentFolderData(directory: 					@"Graphics\Faces\Countries",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Fonts",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Icons",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Palettes\Battlers",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Panoramas",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Pictures",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Tilesets",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Titles",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
									
			new ContentFolderData(directory: 					@"Graphics\Windowskins",
									extension: 					"*.png",
									importer: 					null, 
									processor: 					null),
		};
		#endregion

		
		#region public properties
		public string Directory {get; private set;}
		public string Extension {get; private set;}
		/// <summary>
		/// Null and "" are distinct here: only "" lets no_processing become true.
		/// </summary>
		public string Importer {get; private set;}
		public string Processor {get; private set;}
		/// <summary>
		/// A path or file name of an XML file the entry's build depends on, or null.
		/// </summary>
		public string AssociatedXml {get; private set;}
		#endregion

		
		#region private fields
		/// <summary>
		/// Null unless the constructor was given a src_directory, and read only through the
		/// src_directory property.
		/// </summary>
		string SrcDirectory;
		#endregion

		
		#region public interface
		/// <summary>
		/// Requires an importer of exactly the empty string, so the null importer on the XML and
		/// most PNG entries makes this false even though their processor is null.
		/// </summary>
		public bool no_processing 			{get { return this.Importer == "" && this.default_processing;}}
		/// <summary>
		/// True whenever no processor name is given, whatever the importer, so every entry with
		/// no_processing also has default_processing.
		/// </summary>
		public bool default_processing 		{get { return this.Processor == null;}}
		/// <summary>
		/// Null and empty both count as no XML. Graphics\Faces gives a bare file name, while
		/// Graphics\Animations gives a path under src.
		/// </summary>
		public bool needs_xml_file			{get { return !String.IsNullOrEmpty(this.AssociatedXml);}}
		/// <summary>
		/// Falls back to Directory when no source folder was given. Graphics\Faces yields
		/// Graphics\Faces, while Graphics\Animations\Effects yields
		/// src\Graphics\Animations\Effects.
		/// </summary>
		public string src_directory			{get { return this.SrcDirectory ?? this.Directory;}}
		#endregion


		#region constructors
		/// <summary>
		/// Stores every argument unchanged, without validation, so null and empty strings keep
		/// their separate meanings for the derived properties.
		/// </summary>
		public ContentFolderData(string directory, string extension, string importer = null, string processor = null, string xml = null, string src_directory = null)
		{
			this.Directory = directory;
			this.Extension = extension;
			this.Importer = importer;
			this.Processor = processor;
			this.AssociatedXml = xml;
			this.SrcDirectory = src_directory;
		}
		#endregion


		#region object interface
		/// <summary>
		/// Shows only the directory, so the root entry prints with empty quotes.
		/// </summary>
		public override string ToString()
		{
			return $"Content Folder: \"{this.Directory}\"";
		}
		#endregion
	}
}
