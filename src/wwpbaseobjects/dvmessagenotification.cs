/*
 * Builds a JSON-style options string for a message notification from thirty-one caller values and
 * returns it through an out parameter. execute and executeUdp copy the arguments into fields,
 * reset the error code through initialize, then run executePrivate, which appends one key for each
 * value that differs from its "not set" sentinel and ends with cleanup. The sentinels are blank
 * text, zero numbers, "na" for the switch values, "N" for styling and animation effects, and
 * "nospecify" for the type. The animation, buttons, nonblock and desktop groups appear as nested
 * objects only when at least one of their members is set. executeSubmit runs the same build on a
 * separate instance queued to the thread pool.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Every input is held in a private field, so executePrivate can read them all without
	/// parameters. AV31Parms is reset only by the execute entry points before each build.
	/// </summary>
	public class dvmessagenotification : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores into it.
		/// IsMain true makes cleanup close that context's connections when the build ends.
		/// </summary>
		public dvmessagenotification( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for calls from other programs: it reuses the caller's context, and IsMain
		/// false leaves that context's connections open in cleanup.
		/// </summary>
		public dvmessagenotification( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Main entry point. It copies each argument into its field, clears AV31Parms so the build
		/// starts from empty text, resets the error code, builds the text and hands it back through
		/// aP31_Parms. Because executePrivate ends with cleanup, cursors and connections are closed
		/// before the out value is assigned.
		/// </summary>
		public void execute( string aP0_Title ,
							 string aP1_Text ,
							 string aP2_Type ,
							 string aP3_ControlSelector ,
							 short aP4_Width ,
							 short aP5_MinHeight ,
							 string aP6_StylingType ,
							 string aP7_ShadowVisible ,
							 decimal aP8_Opacity ,
							 string aP9_Hide ,
							 long aP10_HideDelayMilliseconds ,
							 string aP11_HideMouseReset ,
							 string aP12_TitleEscape ,
							 string aP13_TextEscape ,
							 string aP14_MessageCornerClass ,
							 string aP15_AnimationEffectIn ,
							 string aP16_AnimationEffectOut ,
							 short aP17_AnimateSpeed ,
							 string aP18_ButtonCloserEnable ,
							 string aP19_ButtonCloserHoverEnable ,
							 string aP20_ButtonStickerEnable ,
							 string aP21_ButtonStickerHoverEnable ,
							 string aP22_ButtonsShowOnNonBlock ,
							 string aP23_ButtonCloseLabel ,
							 string aP24_ButtonStickerLabel ,
							 string aP25_NonBlockEnable ,
							 decimal aP26_NonBlockOpacity ,
							 string aP27_DesktopNotificationEnable ,
							 string aP28_DesktopNotificationFallBackEnable ,
							 string aP29_DesktopNotificationIconUrl ,
							 string aP30_DesktopNotificationTag ,
							 out string aP31_Parms )
		{
			this.AV36Title = aP0_Title;
			this.AV34Text = aP1_Text;
			this.AV38Type = aP2_Type;
			this.AV18ControlSelector = aP3_ControlSelector;
			this.AV39Width = aP4_Width;
			this.AV27MinHeight = aP5_MinHeight;
			this.AV33StylingType = aP6_StylingType;
			this.AV32ShadowVisible = aP7_ShadowVisible;
			this.AV30Opacity = aP8_Opacity;
			this.AV23Hide = aP9_Hide;
			this.AV24HideDelayMilliseconds = aP10_HideDelayMilliseconds;
			this.AV25HideMouseReset = aP11_HideMouseReset;
			this.AV37TitleEscape = aP12_TitleEscape;
			this.AV35TextEscape = aP13_TextEscape;
			this.AV26MessageCornerClass = aP14_MessageCornerClass;
			this.AV9AnimationEffectIn = aP15_AnimationEffectIn;
			this.AV10AnimationEffectOut = aP16_AnimationEffectOut;
			this.AV8AnimateSpeed = aP17_AnimateSpeed;
			this.AV12ButtonCloserEnable = aP18_ButtonCloserEnable;
			this.AV13ButtonCloserHoverEnable = aP19_ButtonCloserHoverEnable;
			this.AV15ButtonStickerEnable = aP20_ButtonStickerEnable;
			this.AV16ButtonStickerHoverEnable = aP21_ButtonStickerHoverEnable;
			this.AV14ButtonsShowOnNonBlock = aP22_ButtonsShowOnNonBlock;
			this.AV11ButtonCloseLabel = aP23_ButtonCloseLabel;
			this.AV17ButtonStickerLabel = aP24_ButtonStickerLabel;
			this.AV28NonBlockEnable = aP25_NonBlockEnable;
			this.AV29NonBlockOpacity = aP26_NonBlockOpacity;
			this.AV19DesktopNotificationEnable = aP27_DesktopNotificationEnable;
			this.AV20DesktopNotificationFallBackEnable = aP28_DesktopNotificationFallBackEnable;
			this.AV21DesktopNotificationIconUrl = aP29_DesktopNotificationIconUrl;
			this.AV22DesktopNotificationTag = aP30_DesktopNotificationTag;
			this.AV31Parms = "" ;
			initialize();
			executePrivate();
			aP31_Parms=this.AV31Parms;
		}

		/// <summary>
		/// Works the same as execute but returns the built text as the method result. The out value
		/// from execute is set aside, and the field it was copied from is returned instead.
		/// </summary>
		public String executeUdp( string aP0_Title ,
								  string aP1_Text ,
								  string aP2_Type ,
								  string aP3_ControlSelector ,
								  short aP4_Width ,
								  short aP5_MinHeight ,
								  string aP6_StylingType ,
								  string aP7_ShadowVisible ,
								  decimal aP8_Opacity ,
								  string aP9_Hide ,
								  long aP10_HideDelayMilliseconds ,
								  string aP11_HideMouseReset ,
								  string aP12_TitleEscape ,
								  string aP13_TextEscape ,
								  string aP14_MessageCornerClass ,
								  string aP15_AnimationEffectIn ,
								  string aP16_AnimationEffectOut ,
								  short aP17_AnimateSpeed ,
								  string aP18_ButtonCloserEnable ,
								  string aP19_ButtonCloserHoverEnable ,
								  string aP20_ButtonStickerEnable ,
								  string aP21_ButtonStickerHoverEnable ,
								  string aP22_ButtonsShowOnNonBlock ,
								  string aP23_ButtonCloseLabel ,
								  string aP24_ButtonStickerLabel ,
								  string aP25_NonBlockEnable ,
								  decimal aP26_NonBlockOpacity ,
								  string aP27_DesktopNotificationEnable ,
								  string aP28_DesktopNotificationFallBackEnable ,
								  string aP29_DesktopNotificationIconUrl ,
								  string aP30_DesktopNotificationTag )
		{
			execute(aP0_Title, aP1_Text, aP2_Type, aP3_ControlSelector, aP4_Width, aP5_MinHeight, aP6_StylingType, aP7_ShadowVisible, aP8_Opacity, aP9_Hide, aP10_HideDelayMilliseconds, aP11_HideMouseReset, aP12_TitleEscape, aP13_TextEscape, aP14_MessageCornerClass, aP15_AnimationEffectIn, aP16_AnimationEffectOut, aP17_AnimateSpeed, aP18_ButtonCloserEnable, aP19_ButtonCloserHoverEnable, aP20_ButtonStickerEnable, aP21_ButtonStickerHoverEnable, aP22_ButtonsShowOnNonBlock, aP23_ButtonCloseLabel, aP24_ButtonStickerLabel, aP25_NonBlockEnable, aP26_NonBlockOpacity, aP27_DesktopNotificationEnable, aP28_DesktopNotificationFallBackEnable, aP29_DesktopNotificationIconUrl, aP30_DesktopNotificationTag, out aP31_Parms);
			return AV31Parms ;
		}

		/// <summary>
		/// Asynchronous variant. It fills a new instance that has its own context, copies this
		/// context's submit settings into it, initializes it and queues its build on the thread
		/// pool, then returns at once.
		/// </summary>
		public void executeSubmit( string aP0_Title ,
								   string aP1_Text ,
								   string aP2_Type ,
								   string aP3_ControlSelector ,
								   short aP4_Width ,
								   short aP5_MinHeight ,
								   string aP6_StylingType ,
								   string aP7_ShadowVisible ,
								   decimal aP8_Opacity ,
								   string aP9_Hide ,
								   long aP10_HideDelayMilliseconds ,
								   string aP11_HideMouseReset ,
								   string aP12_TitleEscape ,
								   string aP13_TextEscape ,
								   string aP14_MessageCornerClass ,
								   string aP15_AnimationEffectIn ,
								   string aP16_AnimationEffectOut ,
								   short aP17_AnimateSpeed ,
								   string aP18_ButtonCloserEnable ,
								   string aP19_ButtonCloserHoverEnable ,
								   string aP20_ButtonStickerEnable ,
								   string aP21_ButtonStickerHoverEnable ,
								   string aP22_ButtonsShowOnNonBlock ,
								   string aP23_ButtonCloseLabel ,
								   string aP24_ButtonStickerLabel ,
								   string aP25_NonBlockEnable ,
								   decimal aP26_NonBlockOpacity ,
								   string aP27_DesktopNotificationEnable ,
								   string aP28_DesktopNotificationFallBackEnable ,
								   string aP29_DesktopNotificationIconUrl ,
								   string aP30_DesktopNotificationTag ,
								   out string aP31_Parms )
		{
			dvmessagenotification objdvmessagenotification;
			objdvmessagenotification = new dvmessagenotification();
			objdvmessagenotification.AV36Title = aP0_Title;
			objdvmessagenotification.AV34Text = aP1_Text;
			objdvmessagenotification.AV38Type = aP2_Type;
			objdvmessagenotification.AV18ControlSelector = aP3_ControlSelector;
			objdvmessagenotification.AV39Width = aP4_Width;
			objdvmessagenotification.AV27MinHeight = aP5_MinHeight;
			objdvmessagenotification.AV33StylingType = aP6_StylingType;
			objdvmessagenotification.AV32ShadowVisible = aP7_ShadowVisible;
			objdvmessagenotification.AV30Opacity = aP8_Opacity;
			objdvmessagenotification.AV23Hide = aP9_Hide;
			objdvmessagenotification.AV24HideDelayMilliseconds = aP10_HideDelayMilliseconds;
			objdvmessagenotification.AV25HideMouseReset = aP11_HideMouseReset;
			objdvmessagenotification.AV37TitleEscape = aP12_TitleEscape;
			objdvmessagenotification.AV35TextEscape = aP13_TextEscape;
			objdvmessagenotification.AV26MessageCornerClass = aP14_MessageCornerClass;
			objdvmessagenotification.AV9AnimationEffectIn = aP15_AnimationEffectIn;
			objdvmessagenotification.AV10AnimationEffectOut = aP16_AnimationEffectOut;
			objdvmessagenotification.AV8AnimateSpeed = aP17_AnimateSpeed;
			objdvmessagenotification.AV12ButtonCloserEnable = aP18_ButtonCloserEnable;
			objdvmessagenotification.AV13ButtonCloserHoverEnable = aP19_ButtonCloserHoverEnable;
			objdvmessagenotification.AV15ButtonStickerEnable = aP20_ButtonStickerEnable;
			objdvmessagenotification.AV16ButtonStickerHoverEnable = aP21_ButtonStickerHoverEnable;
			objdvmessagenotification.AV14ButtonsShowOnNonBlock = aP22_ButtonsShowOnNonBlock;
			objdvmessagenotification.AV11ButtonCloseLabel = aP23_ButtonCloseLabel;
			objdvmessagenotification.AV17ButtonStickerLabel = aP24_ButtonStickerLabel;
			objdvmessagenotification.AV28NonBlockEnable = aP25_NonBlockEnable;
			objdvmessagenotification.AV29NonBlockOpacity = aP26_NonBlockOpacity;
			objdvmessagenotification.AV19DesktopNotificationEnable = aP27_DesktopNotificationEnable;
			objdvmessagenotification.AV20DesktopNotificationFallBackEnable = aP28_DesktopNotificationFallBackEnable;
			objdvmessagenotification.AV21DesktopNotificationIconUrl = aP29_DesktopNotificationIconUrl;
			objdvmessagenotification.AV22DesktopNotificationTag = aP30_DesktopNotificationTag;
			objdvmessagenotification.AV31Parms = "" ;
			objdvmessagenotification.context.SetSubmitInitialConfig(context);
			objdvmessagenotification.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture. The new instance is passed as the state object, which executePrivateCatch
			// casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdvmessagenotification);
			// The out value is taken from this instance's AV31Parms, not from the queued instance,
			// which fills its own field on the worker thread.
			aP31_Parms=this.AV31Parms;
		}

		/// <summary>
		/// Thread-pool callback: it runs the build on the instance passed as state. Any exception
		/// is written to the event log under a fixed source label and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((dvmessagenotification)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		/// <summary>
		/// Appends "key":value entries in a fixed order, each followed by a comma, and closes the
		/// outer brace at the end. Example: title "Hi", type "success", width 300 and every other
		/// value at its sentinel give {"title":"Hi","type":"success","width":"300",}.
		/// </summary>
		void executePrivate( )
		{
			AV31Parms = "{";
			// The RTrim before the empty test means a title of only spaces counts as unset. Double
			// quotes are removed rather than escaped, so say "x" arrives as say x. The text and
			// the control selector get the same treatment.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36Title)) )
			{
				AV31Parms = AV31Parms + "\"title\":\"" + StringUtil.Trim( StringUtil.StringReplace( AV36Title, "\"", "")) + "\",";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Text)) )
			{
				AV31Parms = AV31Parms + "\"text\":\"" + StringUtil.Trim( StringUtil.StringReplace( AV34Text, "\"", "")) + "\",";
			}
			// Type is compared only with "nospecify" and is written as given, without trimming or
			// removing quotes.
			if ( StringUtil.StrCmp(AV38Type, "nospecify") != 0 )
			{
				AV31Parms = AV31Parms + "\"type\":\"" + AV38Type + "\",";
			}
			// The selector is written under the key att.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ControlSelector)) )
			{
				AV31Parms = AV31Parms + "\"att\":\"" + StringUtil.Trim( StringUtil.StringReplace( AV18ControlSelector, "\"", "")) + "\",";
			}
			// Zero means unset. Str with length 4 and no decimals pads the number on the left, and
			// Trim strips that padding, so 250 becomes "250". Numbers are sent as quoted strings.
			if ( 0 != AV39Width )
			{
				AV31Parms = AV31Parms + "\"width\":\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39Width), 4, 0)) + "\",";
			}
			if ( 0 != AV27MinHeight )
			{
				AV31Parms = AV31Parms + "\"min_height\":\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27MinHeight), 4, 0)) + "\",";
			}
			// Styling is quoted text and is skipped on "N". Shadow, like hide, mouse_reset and the
			// two escape switches below, is skipped on "na" and otherwise inserted without quotes,
			// so the caller's value becomes a bare token.
			if ( StringUtil.StrCmp(AV33StylingType, "N") != 0 )
			{
				AV31Parms = AV31Parms + "\"styling\":\"" + StringUtil.Trim( AV33StylingType) + "\",";
			}
			if ( StringUtil.StrCmp(AV32ShadowVisible, "na") != 0 )
			{
				AV31Parms = AV31Parms + "\"shadow\":" + StringUtil.Trim( AV32ShadowVisible) + ",";
			}
			// Str renders the opacity as three characters with one decimal. Taking the substring
			// from position 2 with length 2 then keeps the point and the decimal, so 0.8 renders
			// as "0.8" and is sent as ".8". The nonblock opacity below uses the same steps.
			if ( Convert.ToDecimal(0) != AV30Opacity )
			{
				AV31Parms = AV31Parms + "\"opacity\":\"" + StringUtil.Trim( StringUtil.Substring( StringUtil.Str( AV30Opacity, 3, 1), 2, 2)) + "\",";
			}
			if ( StringUtil.StrCmp(AV23Hide, "na") != 0 )
			{
				AV31Parms = AV31Parms + "\"hide\":" + StringUtil.Trim( AV23Hide) + ",";
			}
			// The delay is formatted with a width of ten digits before the padding is trimmed.
			if ( 0 != AV24HideDelayMilliseconds )
			{
				AV31Parms = AV31Parms + "\"delay\":\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV24HideDelayMilliseconds), 10, 0)) + "\",";
			}
			if ( StringUtil.StrCmp(AV25HideMouseReset, "na") != 0 )
			{
				AV31Parms = AV31Parms + "\"mouse_reset\":" + StringUtil.Trim( AV25HideMouseReset) + ",";
			}
			if ( StringUtil.StrCmp(AV37TitleEscape, "na") != 0 )
			{
				AV31Parms = AV31Parms + "\"title_escape\":" + StringUtil.Trim( AV37TitleEscape) + ",";
			}
			if ( StringUtil.StrCmp(AV35TextEscape, "na") != 0 )
			{
				AV31Parms = AV31Parms + "\"text_escape\":" + StringUtil.Trim( AV35TextEscape) + ",";
			}
			// The corner class is only trimmed before it is written in quotes.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26MessageCornerClass)) )
			{
				AV31Parms = AV31Parms + "\"cornerclass\":\"" + StringUtil.Trim( AV26MessageCornerClass) + "\",";
			}
			// The animation object opens only when at least one effect differs from "N", and it
			// then holds just the effects that do. Its closing brace carries a comma because more
			// keys can follow.
			if ( ( StringUtil.StrCmp(AV9AnimationEffectIn, "N") != 0 ) || ( StringUtil.StrCmp(AV10AnimationEffectOut, "N") != 0 ) )
			{
				AV31Parms += "\"animation\": {";
				if ( StringUtil.StrCmp(AV9AnimationEffectIn, "N") != 0 )
				{
					AV31Parms = AV31Parms + "\"effect_in\":\"" + StringUtil.Trim( AV9AnimationEffectIn) + "\",";
				}
				if ( StringUtil.StrCmp(AV10AnimationEffectOut, "N") != 0 )
				{
					AV31Parms = AV31Parms + "\"effect_out\":\"" + StringUtil.Trim( AV10AnimationEffectOut) + "\",";
				}
				AV31Parms += "},";
			}
			// animate_speed sits outside the animation object, at the top level.
			if ( 0 != AV8AnimateSpeed )
			{
				AV31Parms = AV31Parms + "\"animate_speed\":\"" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8AnimateSpeed), 4, 0)) + "\",";
			}
			// The buttons object opens when any of the five switches is set. Labels alone do not
			// open it: a close or sticker label is written only inside this block, so labels
			// passed with every switch at "na" are dropped.
			if ( ( StringUtil.StrCmp(AV12ButtonCloserEnable, "na") != 0 ) || ( StringUtil.StrCmp(AV13ButtonCloserHoverEnable, "na") != 0 ) || ( StringUtil.StrCmp(AV15ButtonStickerEnable, "na") != 0 ) || ( StringUtil.StrCmp(AV16ButtonStickerHoverEnable, "na") != 0 ) || ( StringUtil.StrCmp(AV14ButtonsShowOnNonBlock, "na") != 0 ) )
			{
				AV31Parms += "\"buttons\": {";
				if ( StringUtil.StrCmp(AV12ButtonCloserEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"closer\":" + StringUtil.Trim( AV12ButtonCloserEnable) + ",";
				}
				if ( StringUtil.StrCmp(AV13ButtonCloserHoverEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"closer_hover\":" + StringUtil.Trim( AV13ButtonCloserHoverEnable) + ",";
				}
				if ( StringUtil.StrCmp(AV15ButtonStickerEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"sticker\":" + StringUtil.Trim( AV15ButtonStickerEnable) + ",";
				}
				if ( StringUtil.StrCmp(AV16ButtonStickerHoverEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"sticker_hover\":" + StringUtil.Trim( AV16ButtonStickerHoverEnable) + ",";
				}
				if ( StringUtil.StrCmp(AV14ButtonsShowOnNonBlock, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"show_on_nonblock\":" + StringUtil.Trim( AV14ButtonsShowOnNonBlock) + ",";
				}
				// The nested labels object closes without a trailing comma because it is the last
				// entry of buttons.
				if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ButtonCloseLabel)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ButtonStickerLabel)) ) )
				{
					AV31Parms += "\"labels\": {";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ButtonCloseLabel)) )
					{
						AV31Parms = AV31Parms + "\"close\":\"" + StringUtil.Trim( AV11ButtonCloseLabel) + "\",";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ButtonStickerLabel)) )
					{
						AV31Parms = AV31Parms + "\"stick\":\"" + StringUtil.Trim( AV17ButtonStickerLabel) + "\",";
					}
					AV31Parms += "}";
				}
				AV31Parms += "},";
			}
			// The nonblock object stores its switch under the same key name as the object, and its
			// opacity is formatted as shown for opacity above.
			if ( ( StringUtil.StrCmp(AV28NonBlockEnable, "na") != 0 ) || ( Convert.ToDecimal(0) != AV29NonBlockOpacity ) )
			{
				AV31Parms += "\"nonblock\": {";
				if ( StringUtil.StrCmp(AV28NonBlockEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"nonblock\":" + StringUtil.Trim( AV28NonBlockEnable) + ",";
				}
				if ( Convert.ToDecimal(0) != AV29NonBlockOpacity )
				{
					AV31Parms = AV31Parms + "\"nonblock_opacity\":\"" + StringUtil.Trim( StringUtil.Substring( StringUtil.Str( AV29NonBlockOpacity, 3, 1), 2, 2)) + "\",";
				}
				AV31Parms += "},";
			}
			// The desktop group opens when either switch is set or when the icon URL or tag is
			// non-blank. Its closing brace has no comma because it is the last possible entry.
			if ( ( StringUtil.StrCmp(AV19DesktopNotificationEnable, "na") != 0 ) || ( StringUtil.StrCmp(AV20DesktopNotificationFallBackEnable, "na") != 0 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21DesktopNotificationIconUrl)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22DesktopNotificationTag)) ) )
			{
				AV31Parms += "\"desktop\": {";
				if ( StringUtil.StrCmp(AV19DesktopNotificationEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"desktop\":" + StringUtil.Trim( AV19DesktopNotificationEnable) + ",";
				}
				if ( StringUtil.StrCmp(AV20DesktopNotificationFallBackEnable, "na") != 0 )
				{
					AV31Parms = AV31Parms + "\"fallback\":" + StringUtil.Trim( AV20DesktopNotificationFallBackEnable) + ",";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21DesktopNotificationIconUrl)) )
				{
					AV31Parms = AV31Parms + "\"icon\":\"" + StringUtil.Trim( AV21DesktopNotificationIconUrl) + "\",";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22DesktopNotificationTag)) )
				{
					AV31Parms = AV31Parms + "\"tag\":\"" + StringUtil.Trim( AV22DesktopNotificationTag) + "\",";
				}
				AV31Parms += "}";
			}
			// This closes the outer object. cleanup follows, so the build and the release of
			// resources happen in one call.
			AV31Parms += "}";
			cleanup();
		}

		/// <summary>
		/// An instance built with a caller's context leaves the connections to the caller. Only an
		/// instance that owns its context (IsMain) closes them here before exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// This procedure opens no cursors, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The context's error code is cleared before each build, so the run starts with no error
		/// recorded.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Numeric inputs: zero in any of these leaves the matching key out.
		/// </summary>
		private short AV39Width ;
		private short AV27MinHeight ;
		private short AV8AnimateSpeed ;
		private long AV24HideDelayMilliseconds ;
		private decimal AV30Opacity ;
		private decimal AV29NonBlockOpacity ;
		/// <summary>
		/// Text inputs: a blank value, or the sentinel "na", "N" or "nospecify" where the code
		/// checks it, leaves the matching key out.
		/// </summary>
		private string AV36Title ;
		private string AV34Text ;
		private string AV38Type ;
		private string AV18ControlSelector ;
		private string AV33StylingType ;
		private string AV32ShadowVisible ;
		private string AV23Hide ;
		private string AV25HideMouseReset ;
		private string AV37TitleEscape ;
		private string AV35TextEscape ;
		private string AV26MessageCornerClass ;
		private string AV9AnimationEffectIn ;
		private string AV10AnimationEffectOut ;
		private string AV12ButtonCloserEnable ;
		private string AV13ButtonCloserHoverEnable ;
		private string AV15ButtonStickerEnable ;
		private string AV16ButtonStickerHoverEnable ;
		private string AV14ButtonsShowOnNonBlock ;
		private string AV11ButtonCloseLabel ;
		private string AV17ButtonStickerLabel ;
		private string AV28NonBlockEnable ;
		private string AV19DesktopNotificationEnable ;
		private string AV20DesktopNotificationFallBackEnable ;
		private string AV22DesktopNotificationTag ;
		private string AV21DesktopNotificationIconUrl ;
		/// <summary>
		/// Result text, built up by executePrivate and returned by execute and executeUdp.
		/// </summary>
		private string AV31Parms ;
		private string aP31_Parms ;

	}

}
