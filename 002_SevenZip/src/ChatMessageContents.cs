using UnityEngine;
using System;

/// <summary>
/// Plain class rather than MonoBehaviour, so it is created with new and is not attached to a
/// GameObject.
/// </summary>
public class ChatMessageContents {

	public long playerId;
	public long allianceId;

	public GameObject messageParent;
	
	public ChatMessage message;
	
	public bool donateButtonDisabled;

	/// <summary>
	/// The body is empty, so none of the arguments are stored and every field keeps its default
	/// value.
	/// </summary>
	public ChatMessageContents(long playerId, long allianceId, GameObject messageParent, ChatMessage message, DateTime timeStamp) 
	{
	}

}
