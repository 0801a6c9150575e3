using UnityEngine;
using System.Collections.Generic;
using System.Timers;
#if MACOSX || LINUX || MONO || IOS
#endif

public class GenerateGround : MonoBehaviour
{
	public TextAsset	tilesXML;

	//used by plot map and square shown to the client, not on server side, on server side, ground data from TileManager will be used
	//for PlotTile presentation
	string[]						tileType;
	
	Dictionary<string, int>			tileName;
	
	private bool					groundMoved	= false;
	
	private Mesh					mesh;
	
	public Texture2D[]				edgeTextures;
	public TextAsset[]				edgeSprites;


	public void Init ( )
	{
	}
}
