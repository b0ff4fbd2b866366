using System;

namespace Torrimex.Navsuite.UI
{
	public class MenuController
	{
		Theme _currentTheme = null;

		public MenuController( Theme currentTheme ) 
		{
			this._currentTheme = currentTheme;
		}

		public Torrimex.Navsuite.Common.UI.SoftKeyMenu GetMenu(ApplicationMenu menuType, System.Collections.ArrayList delegates)
		{
			MenuSubController subController = null;

			switch (menuType)
			{
				case ApplicationMenu.Page:
					subController = new PageMenuController(_currentTheme);
					break;

				case ApplicationMenu.ChangePane:
					subController = new ChangePaneMenuController(_currentTheme);
					break;

				case ApplicationMenu.Bottom:
					subController = new BottomMenuController(_currentTheme);
					break;

				case ApplicationMenu.Top:
					subController = new TopMenuController(_currentTheme);
					break;

				case ApplicationMenu.Charting:
					subController = new ChartingMenuController(_currentTheme);
					break;

				case ApplicationMenu.Weather:
					subController = new WeatherMenuController(_currentTheme);
					break;

				case ApplicationMenu.Empty:
					subController= new MenuSubController(_currentTheme);
					break;

				case ApplicationMenu.Sounder:
					subController = new SounderMenuController(_currentTheme);
					break;

				case ApplicationMenu.Radar:
					subController = new RadarMenuController(_currentTheme);
					break;

				case ApplicationMenu.Entertainment:
					subController = new EntertainmentMenuController(_currentTheme);
					break;

				case ApplicationMenu.AXISCamera:
					subController = new AXISCameraMenuController(_currentTheme);
					break;

				case ApplicationMenu.USBCamera:
					subController = new USBCameraMenuController(_currentTheme);
					break;

				case ApplicationMenu.CDMusic:
					subController = new CDMusicMenuController(_currentTheme);
					break;

				case ApplicationMenu.DVDVideo:
					subController = new DVDVideoMenuController(_currentTheme);
					break;

				case ApplicationMenu.HardDiscMusic:
					subController = new HardDiscMusicMenuController(_currentTheme);
					break;

				case ApplicationMenu.HardDiscVideo:
					subController = new HardDiscVideoMenuController(_currentTheme);
					break;

				case ApplicationMenu.Help:
					subController = new HelpMenuController(_currentTheme);
					break;

				case ApplicationMenu.Instrument:
					subController = new InstrumentMenuController(_currentTheme);
					break;

				case ApplicationMenu.Charting3D:
					subController = new Charting3DMenuController(_currentTheme);
					break;

				case ApplicationMenu.Highway:
					subController = new HighwayMenuController(_currentTheme);
					break;

				case ApplicationMenu.Position:
					subController = new PositionMenuController(_currentTheme);
					break;

				case ApplicationMenu.CmapKeyUnavailable:
					subController = new CmapKeyUnavailableMenuController(_currentTheme);
					break;		
				case ApplicationMenu.NavsuiteMasterUnavailable:
					subController = new NavsuiteMasterUnavailableMenuController(_currentTheme);
					break;
			}

			return subController.GetMenu(delegates);
		}

		public Torrimex.Navsuite.Common.UI.SoftKeyMenu GetMenu(ApplicationDialogMenu menuType, System.Collections.ArrayList delegates, string dialogKey)
		{
			ApplicationDialogMenuSubController subController = null;

			switch (menuType)
			{
				case ApplicationDialogMenu.Basic:
					subController = new BasicApplicationDialogMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMSelectPlaylist:
					subController = new HDMSelectPlaylistMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMMaintainPlayList:
					subController = new HDMMaintainPlayListMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMPortableDrive:
					subController = new HDMPortableDriveMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.RadarMARPAList:
					subController = new RadarMARPAListMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.RadarDeleteLogFile:
					subController = new RadarDeleteLogFileDialog(_currentTheme);
					break;

				case ApplicationDialogMenu.NMEASettings:
					subController = new NmeaSettingsDialog(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMModifyMusicFile:
					subController = new HDMModifyLibraryFile(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMModifyVideoFile:
					subController = new HDMModifyVideoFile(_currentTheme);
					break;

				case ApplicationDialogMenu.HDMChooseImage:
					subController = new HDMChooseImageMenuController(_currentTheme);
					break;
				case ApplicationDialogMenu.HDMMaintainLocation:
					subController = new HDMLibraryLocation(_currentTheme);
					break;

				case ApplicationDialogMenu.PageEditPages:
					subController = new DisplayEditPagesMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartRouteDetails:
					subController = new ChartRouteDetailsMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartRouteLibrary:
					subController = new ChartRouteLibraryMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartRouteSelector:
					subController = new SelectCancelMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartWaypointDetails:
					subController = new ChartWaypointDetailsMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartNewWaypointDetails:
					subController = new ChartNewWaypointDetailsMenuController(_currentTheme);
					break;				

				case ApplicationDialogMenu.ChartWaypointLibrary:
					subController = new ChartWaypointLibraryMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartOverlaysList:
					subController = new ChartOverlaysMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartWaypointSelector:
					subController = new SelectCancelMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.TrackLibrary:
					subController = new TrackLibraryMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.InstrumentsSelectChannel:
					subController = new SelectChannelMenuController(_currentTheme);
					break;


				case ApplicationDialogMenu.InstrumentsNamePanel:
					subController = new NameInstrumentPanelMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.InstrumentsChooseGauge:
					subController = new InstrumentChooseGaugeMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.InstrumentsEditPanel:
					subController = new InstrumentsEditPanel(_currentTheme);
					break;

				case ApplicationDialogMenu.InstrumentsDeletePanel:
					subController = new InstrumentsDeletePanel(_currentTheme);
					break;

				case ApplicationDialogMenu.OkCancel:
					subController= new OKCancelMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.SelectCancel:
					subController= new SelectCancelMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.SelectVideoSource:
					subController= new SelectVideoSourceMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.NameFileToRecord:
					subController= new NameFileToRecordMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.TideInfo:
					subController= new TideInfoMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.ChartObjectInfo:
					subController= new ObjectQueryMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.AISDetails:
					subController= new AISDetailsMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.AISMsgDetails:
					subController= new AISMsgDetailsMenuController(_currentTheme);
					break;

				case ApplicationDialogMenu.AISDetailsSetup:
					subController= new AISDetailsSetupMenuController(_currentTheme);
					break;				

				case ApplicationDialogMenu.AISMsgDetailsSetup:
					subController= new AISMsgDetailsSetupMenuController(_currentTheme);
					break;
				
				case ApplicationDialogMenu.AISDataList:
					subController= new AISDataListMenuController(_currentTheme);
					break;		

				case ApplicationDialogMenu.AISMessagesList:
					subController= new AISMessageListMenuController(_currentTheme);
					break;	
				
				case ApplicationDialogMenu.AISSetupDataList:
					subController= new AISSetupDataListMenuController(_currentTheme);
					break;		

				case ApplicationDialogMenu.AISSetupMessagesList:
					subController= new AISSetupMessageListMenuController(_currentTheme);
					break;

				#region Jog Dial 3.x

				case ApplicationDialogMenu.PositionInput:
					subController= new PositionInputDialogMenuController(_currentTheme);
					break;

				#endregion Jog Dial 3.x

				case ApplicationDialogMenu.BackupNSData:
					subController = new BackupNSDataMenuController( _currentTheme );
					break;

				case ApplicationDialogMenu.Close:
					subController = new CloseMenuController( _currentTheme );
					break;

				case ApplicationDialogMenu.RemoteHardwareUpgrade:
					subController = new RemoteUpgradeMenuController( _currentTheme );
					break;

				case ApplicationDialogMenu.AxisCameraSelectCamera:
					subController = new SelectCameraMenuController( _currentTheme );
					break;

				case ApplicationDialogMenu.TimeZone:
					subController = new TimeZoneMenuController( _currentTheme );
					break;

                case ApplicationDialogMenu.KeypadControllerSetup:
					subController = new KeypadControllerMenuController( _currentTheme );
                    break;

                case ApplicationDialogMenu.SelectPortableDrive:
                    subController = new HDMSelectPortableDriveMenuController(_currentTheme);
                    break;
                case ApplicationDialogMenu.SoftwareVersionInfo:
                    subController = new SoftwareVersionMenuController( _currentTheme );
                    break;
                case ApplicationDialogMenu.WeatherOverlaysList:
                    subController = new WeatherOverlaysMenuController(_currentTheme);
                    break;
                case ApplicationDialogMenu.AISFilterByType:
                    subController = new AISFilterByTypeMenuController(_currentTheme);
                    break;
                case ApplicationDialogMenu.MasterStatus:
                    subController = new MasterStatusMenuController(_currentTheme);
                    break;
            }


			return subController.GetDialogMenu(delegates, dialogKey);

		}

		public Torrimex.Navsuite.Common.UI.SoftKeyMenu GetMenu(SystemMenu menuType, System.Collections.ArrayList delegates)
		{
			MenuSubController subController = null;

			switch (menuType)
			{
                case SystemMenu.AlarmLog:
                    subController = new AlarmLogMenuController(_currentTheme);
                    break;

				case SystemMenu.AlarmSetup:
					subController = new AlarmSetupDialogMenuController(_currentTheme);
					break;

                case SystemMenu.RestoreBackup:
                    subController = new RestoreBackupMenuController(_currentTheme);
                    break;
			}


			return subController.GetMenu(delegates);
		}

	}

		

	#region ChangePaneMenu

	public class ChangePaneMenuController: MenuSubController
	{

		public ChangePaneMenuController(Theme currentTheme)
			: base(currentTheme)
		{
		
		}

		
		public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetMenu(System.Collections.ArrayList delegates)
		{
            MenuTextDomainDataPair[] menuTextData = null;

			_menu.AddPanel("MainPanel");

			AddOnOffButton("MainPanel", "btnFullPane", "Display in|Full Pane|", (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[2], null, string.Empty, true);
			AddOnOffButton("MainPanel", "btnCurrentPane", "Display in|Current Pane|", (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[2], null, string.Empty, true);

            menuTextData = new MenuTextDomainDataPair[2];
            menuTextData[0] = new MenuTextDomainDataPair("Auto", "Menu|Auto");
            menuTextData[1] = new MenuTextDomainDataPair("On", "Menu|On");
            
            AddToggleButton("MainPanel", "btnControlPanel", "Menu", menuTextData, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null);
			AddActionButton("MainPanel", "btnInstrumentsBar", "Show|Instruments|Bar", "ChangePane|InstrumentsBar", (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null, false);

			string[] paletteList = ThemeController.Instance.GetAvailableThemeList();
            menuTextData = new MenuTextDomainDataPair[paletteList.Length];
			for ( int i=0; i<paletteList.Length; i++ )
                menuTextData[ i ] = new MenuTextDomainDataPair( "_palette" + paletteList[ i ], "ChangePane|Palette|" + paletteList[ i ] );
			AddValueButton("MainPanel", "btnPalette", "Palette|", menuTextData, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null);

			/*
			 * Since NS3.0 button was async type, add a return button to return to current pane manually without grabbing applunch focus
			 */
			AddActionButton("MainPanel", "btnGotoSetup", "Setup", "ChangePane|Setup", (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[1], null, false);
			AddActionButton("MainPanel", "btnReturn", "Return", "ChangePane|Cancel", (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null, true);

			_menu.AddPanel( "SystemSetupPanel" );

#if !NS_CORE
			if ( Common.AppSettingsHelper.Product != Common.ProductCode.Genesis )
			{
				Torrimex.Navsuite.Common.UI.NavScroller navScroller = new Torrimex.Navsuite.Common.UI.NavScroller( _currentTheme );
				navScroller.Name = "SystemSetupTreeScroller";
				navScroller.Location = new System.Drawing.Point( 0, 0 );
				navScroller.Size = _currentTheme.GetSize( ThemeSize.Normal );

				_menu.AddControl( "SystemSetupPanel", navScroller );
			}
#endif

			return _menu;
		}



	}

	#endregion

	#region Jog Dial
	/*
     *  Specific Jog dial dialogs.  These have different buttons and menus
     */
	
	#region PositionInputDialogMenu

	public class PositionInputDialogMenuController: ApplicationDialogMenuSubController
	{

		public PositionInputDialogMenuController(Theme currentTheme)
			: base(currentTheme)
		{
		
		}

		
		public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, string dialogKey)
		{

			/*
			 * Displays 3 buttons
			 * Find - Mainly used by Jog Dial, find on chart the current value of the input fields
			 * GoTo - Mainly used by Jog Dial, go to, on the chart the current value of the input fields
			 * Cancel - Close dialog and return pane
			 */
			AddActionButton("MainPanel", "btnFind", "Find|On Chart", null, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[1], null, false, _currentTheme.GetLocation(ThemeLocation.Reserved2), false);
			AddActionButton("MainPanel", "btnGoTo", "GoTo", null, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[2], null, false, _currentTheme.GetLocation(ThemeLocation.Reserved3), false);
			AddActionButton("MainPanel", "btnCancel", "Cancel", dialogKey, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null, true, true);

			return _menu;
		}

	}

	#endregion
	#region InstrumentsEditPanel

	public class InstrumentsEditPanel: ApplicationDialogMenuSubController
	{

		public InstrumentsEditPanel(Theme currentTheme)
			: base(currentTheme)
		{
		
		}

		
		public override Torrimex.Navsuite.Common.UI.SoftKeyMenu GetDialogMenu(System.Collections.ArrayList delegates, string dialogKey)
		{
			AddActionButton("MainPanel", "btnCancel", "Cancel", string.Empty, (Torrimex.Navsuite.Common.UI.MultiChangedEventHandler)delegates[0], null, true, true);

			return _menu;
		
		}

	}
	#endregion
	#endregion Jog Dial 3.x Jog dial dialog

}
