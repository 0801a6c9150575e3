using UnityEngine;
using System.Text.RegularExpressions;

public class CreatePathRaw : MonoBehaviour {

	public TextAsset[] files;

	void Start () {
	
	}

	void Update () {
		if(Input.GetKeyDown(KeyCode.U))
		{
			string data =files[0].text;
			
			string[] split = data.Split('\n');
			
			int[,] oldData = PathRaw.data;

			// The new table is 256 columns by one row per input line; the split count includes
			// blank lines.
			PathRaw.data=new int[256,split.Length];
			for(int x=0;x<256;x++)
			{
				for(int y=0;y<split.Length;y++)
				{
					// Column 0 is set to -1 first, and then overwritten by any old value that
					// falls inside the old bounds.
					if(x==0)PathRaw.data [x,y]=-1;
					if(oldData!=null && x<oldData.GetLength(0) && y<oldData.GetLength(1))
					PathRaw.data[x,y]=oldData[x,y];
				}
			}
			
			foreach(string l in split)
			{
				if(l.Trim ()=="")continue;
				var line=l.Trim ().Split('\t');
				
				int x=0;
				foreach(string y in line)
				{
					if(Regex.Match (y,@"^[0-9]+$").Success && Regex.Match (line[0],@"^[0-9]+$").Success)
					{
						// The first field in a line is the row index, so a line without one, such as a
						// header, is skipped, and a line numbered at or past the row count, or a line
						// with more than 256 fields, throws.
						PathRaw.data[x,System.Convert.ToInt32(line[0])]=System.Convert.ToInt32(y);
					}
					x++;
				}
			}
			return;

		}
	}
}
