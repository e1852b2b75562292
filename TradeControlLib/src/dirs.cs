/*
 * Declares three Int32-backed enums whose drawing values step in multiples of 16.
 */
using System;
using System.Windows.Forms;

namespace TradeControlLib
{
	public enum TradeMenu:Int32
	{
		/// <summary>
		/// With no explicit values, these take 0, 1 and 2 in declaration order.
		/// </summary>
		em_OpenPrice_S,
		em_ClosePrice_S,
		em_OpenPrice_L
	};

	public enum DrawImageState:Int32
	{
		DrawIS1=16,
		DrawIS2=32,
		DrawIS3=48
	}

	public enum DrawState:Int32
	{
		Drawbg2=16,
		Drawbg3=32
	}
}
