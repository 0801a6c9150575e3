/*
 * Exposes a single static UpdateFiles method that receives a CSVDataUpdate.
 */
using UnityEngine;

public static class CSVCheckAndUpdateFiles
{
	public static void UpdateFiles(CSVDataUpdate csvDataUpdate)
	{
	}
}
