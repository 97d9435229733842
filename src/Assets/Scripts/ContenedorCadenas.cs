using UnityEngine;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

/// <summary>
/// One localized string. Each language is an XML attribute named by its code, and a missing
/// attribute leaves its field null.
/// </summary>
public class Cadena
{
	[XmlAttribute("es")]
	public string CadenaES;
	
	[XmlAttribute("en")]
	public string CadenaEN;
	
	[XmlAttribute("it")]
	public string CadenaIT;

	[XmlAttribute("fr")]
	public string CadenaFR;

	[XmlAttribute("de")]
	public string CadenaDE;

	[XmlAttribute("pt")]
	public string CadenaPT;

	[XmlAttribute("sv")]
	public string CadenaSV;

	[XmlAttribute("no")]
	public string CadenaNO;

	[XmlAttribute("ru")]
	public string CadenaRU;

	[XmlAttribute("fi")]
	public string CadenaFI;

	[XmlAttribute("da")]
	public string CadenaDA;

	[XmlAttribute("cs")]
	public string CadenaCS;

	[XmlAttribute("ct")]
	public string CadenaCT;
	
	[XmlAttribute("ko")]
	public string CadenaKO;
}

[XmlRoot("ColCadenas")]
public class ContenedorCadenas
{
	[XmlArray("Cadenas")]
	[XmlArrayItem("Cadena")]
	public List<Cadena> Cadenas = new List<Cadena>();
	
	/// <summary>
	/// Reads Resources/XML/cadenas from its raw bytes. Returns null when the asset is absent.
	/// Malformed XML makes Deserialize throw.
	/// </summary>
	public static ContenedorCadenas Load()
	{
		// Los datos del xml están codificados en UTF8, así que queremos leerlos como bytes en vez de decodificarlos ourselves.
		// para decirle al sistema que los lea como bytes sin modificar, hacemos los siguientes pasos.
		
		TextAsset xmlStoredAsBytes = Resources.Load("XML/cadenas") as TextAsset;
	
		if(null != xmlStoredAsBytes)
		{
			MemoryStream stream = new MemoryStream(xmlStoredAsBytes.bytes);
			XmlSerializer serializer = new XmlSerializer(typeof(ContenedorCadenas));
			// The using block disposes the stream even though it returns from inside.
			using(stream)
			{
				return (serializer.Deserialize(stream) as ContenedorCadenas);
			}
		}
		
		return null;
	}
}
