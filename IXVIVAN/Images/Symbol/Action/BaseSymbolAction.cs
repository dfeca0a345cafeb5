/*
 * Abstract base for symbol actions that stores a string key and a PictureInfo; both are read and
 * written through public properties, and each protected constructor seeds at most one of them.
 */
using System;
using IXVIVAN.Common.Action;
using IXVIVAN.Images.ClipArt;

namespace IXVIVAN.Images.Symbol.Action
{
	public abstract class BaseSymbolAction : ISymbolAction
	{
		#region field
		private string m_key;
		private PictureInfo m_pi = null;
		#endregion

		#region MEMBER
		public string Key
		{
			get
			{
				return this.m_key;
			}

			set
			{
				this.m_key = value;
			}
		}

		public PictureInfo PictureInfo
		{
			get
			{
				return this.m_pi;
			}

			set
			{
				this.m_pi = value;
			}
		}
		#endregion

		#region CONSTRUCTION
		protected BaseSymbolAction(){}

		protected BaseSymbolAction( string key)
		{
			m_key = key;
		}

		/// <summary>
		/// The key stays null here, just as the picture stays null when built from a key.
		/// </summary>
		protected BaseSymbolAction( PictureInfo pi)
		{
			m_pi = pi;
		}
		#endregion
		
	}
}
