/*
 * Builds the soft-key menu for the 3D charting view on the inherited _menu. Handlers come from the
 * caller's ArrayList by fixed index, and each entry is cast to the handler type its button
 * expects. The "-BM" feature flag decides the layout. When it is set, the vessel-mode list joins
 * the main panel. When it is not, the main panel gets a Settings button leading to a Settings
 * panel that holds vessel mode, bathymetry and a return button.
 */
using System;
using System.Collections;
using Torrimex.Navsuite.Common.UI;
using Torrimex.Navsuite.Common;

namespace Torrimex.Navsuite.UI
{
	internal class Charting3DMenuController : MenuSubController
	{
		#region Constructor
		public Charting3DMenuController( Theme currentTheme ) : base( currentTheme )
		{}
		#endregion

		#region Public members
		public override SoftKeyMenu GetMenu( ArrayList delegates )
		{
			string panel;

			_currentTheme.GetSize( ThemeSize.ButtonSize );
			// The assignment inside the call sets panel, so every following button lands on
			// MainPanel until panel is reassigned.
			_menu.AddPanel(panel = "MainPanel");

			AddOnOff( panel, "btnShowBoat", "Show|Vessel|", delegates[1] );
			AddOnOff( panel, "btnSync", "3D:Sync To|Chart|", delegates[13] );

			// Each slider takes five consecutive delegate slots in the fixed order MultiChanged,
			// MultiClicked, ValueChanged, ValueChanged, EventHandler. Slots 6–10, 19–23 and 24–28
			// must hold exactly those types, or the cast throws while the menu is built.
			AddSliderButton( panel, "btnVerticalScale", "3D:Vertical|Scale|", "3D:Vertical Scale", 1, 1, 10, 1, 0.1f, 1f, string.Empty, false,
				(MultiChangedEventHandler)delegates[06], (MultiClickedEventHandler)delegates[07], (ValueChangedEventHandler)delegates[08], (ValueChangedEventHandler)delegates[09], (EventHandler)delegates[10], null, 30 );
			   
			AddSliderButton( panel, "btnAngle", "3D:Camera|Angle|", "3D:Camera Angle", 0, 10f, 90f, 5f, 1f, 10f, "°", false,
				(MultiChangedEventHandler)delegates[19], (MultiClickedEventHandler)delegates[20], (ValueChangedEventHandler)delegates[21], (ValueChangedEventHandler)delegates[22], (EventHandler)delegates[23], null, 50 );

			AddSliderButton( panel, "btnAzimuth", "3D:Azimuth|", "3D:Azimuth", 0, 0f, 360f, 30f, 5f, 30f, "°", true,
				(MultiChangedEventHandler)delegates[24], (MultiClickedEventHandler)delegates[25], (ValueChangedEventHandler)delegates[26], (ValueChangedEventHandler)delegates[27], (EventHandler)delegates[28], null, 100 );

			AddOnOff( panel, "btnPhotoOverlay", "3D:Photo|Overlay|", delegates[12] );

			#region Bathymetry Mode and Show Vessel Mode
			
			// On this branch delegates[14], [17] and [18] are never read, and no Settings panel or
			// bathymetry button is created.
			if ( AppSettingsHelper.Feature( "-BM" ) )
			{
				AddVesselModeButton( panel, delegates );
			}
			else
			{

				// Settings are shown as a sub menu when the Basic Menu feature is disabled

				AddAction( panel, "btnSettings", "Settings", delegates[14] );
				// Reassigning panel moves the following three buttons onto the new Settings panel
				// instead of MainPanel.
				_menu.AddPanel( panel = "Settings" );
				AddVesselModeButton( panel, delegates );
				AddOnOff( panel, "btnBathy", "3D:Bathymetric|", delegates[18] );
				AddReturn( panel, delegates[17] );
			}
			#endregion 

			return _menu;
		}
		#endregion
		#region Private methods
		private void AddVesselModeButton( string panelID, ArrayList delegates )
		{
			// The four captions become the list's choices in this order.
			string[] values = { 
				"3D:From Aft", 
				"3D:From Fwd", 
				"3D:From Port", 
				"3D:From Stbd" 
			};

			AddValueList(panelID, "btnShowVesselMode", "3D:Show Vessel|Mode|", (MultiChangedEventHandler)delegates[15], values);
		}
		/// <summary>
		/// This and the next two helpers only cast the object to MultiChangedEventHandler. An entry
		/// of another type throws InvalidCastException here.
		/// </summary>
		private void AddAction( string panel, string button, string text, object deleg )
		{
			AddActionButton( panel, button, text, string.Empty, (MultiChangedEventHandler)deleg, null, false );
		}
		private void AddReturn( string panel, object deleg )
		{
			AddReturnButton( panel, "btnReturn", "Return", (MultiChangedEventHandler)deleg, null );
		}
		private void AddOnOff( string panel, string button, string text, object deleg )
		{
			AddOnOffButton( panel, button, text, (MultiChangedEventHandler)deleg, null );
		}
		private void AddValueList( string panel, string button, string text, object deleg, params string[] values )
		{
			// One pair is built per value, in order, so an empty values array gives a button with
			// no choices.
			MenuTextDomainDataPair[] pairs = new MenuTextDomainDataPair[ values.Length ];
			MenuTextDomainDataPair pair = new MenuTextDomainDataPair();
			for ( int i = 0; i < values.Length; i++ )
			{
				string value = values[ i ];
				// Have to do this to calm CompactFramework compiler
				pair = new MenuTextDomainDataPair( value );
				pairs[ i ] = pair;
			}
			// The button index is read from _menu at the moment of the call, so it depends on the
			// buttons already added to that panel.
			AddValueButton( panel, button, text, pairs, (MultiChangedEventHandler)deleg, null, null, _menu.GetNextButtonIndex( panel ) );
		}
		#endregion
	}
}
