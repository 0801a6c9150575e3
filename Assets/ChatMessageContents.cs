/*
 * Bundles a chat message with a player id, an alliance id, the GameObject that parents the
 * message, and a flag for the donate button.
 */
using UnityEngine;
using System;

public class ChatMessageContents {

	public long playerId;
	public long allianceId;

	public GameObject messageParent;
	
	public ChatMessage message;
	
	/// <summary>
	/// The constructor never sets this field, so every new instance starts with it false.
	/// </summary>
	public bool donateButtonDisabled;

	/// <summary>
	/// The time stamp is not kept.
	/// </summary>
	public ChatMessageContents(long playerId, long allianceId, GameObject messageParent, ChatMessage message, DateTime timeStamp) 
	{
		this.playerId = playerId;
		this.allianceId = allianceId;
		this.messageParent = messageParent;
		this.message = message;
	}

}
