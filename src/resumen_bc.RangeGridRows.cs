/*
 * Renders and reads back the editable rows of two nested grids in resumen_bc: grid 136 holds
 * RDUSerie, RDUNroDesde and RDUNroHasta, and grid 146 holds the matching RDA fields. Each row gets
 * a suffix built from its own four-digit index followed by the parent row suffix sGXsfl_76_idx.
 * That suffix names every edit control and hidden field of the row. SendRow0216 and SendRow0217
 * fill a GXWebRow with three edit columns, write hidden fields for the Z values, record flags and
 * enabled states, and add the row to its container. ReadRow0216 reads those same names back from
 * the request, so the send and read sides must keep identical field names.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class resumen_bc : GXDataArea, IRequiresSessionState
   {
   /// <summary>
   /// Builds one row of grid 136 from the current A/Z field values. It reads nGXsfl_136_idx,
   /// sGXsfl_136_idx and the edtRDU*_Internalname fields as they stand, so the caller must set them
   /// for this row first.
   /// </summary>
   protected void SendRow0216( )
   {
      // A fresh row object is taken for every call, so nothing from the previous row's columns
      // carries over.
      Gridresumen_bc_tipocomp_rangoutilRow = GXWebRow.GetNew(context);
      // Picks row styling from Backcolorstyle. For values 0 to 3 it sets Backstyle. For any other
      // value no branch runs, and Backstyle, Backcolor and Linesclass keep whatever the previous
      // row left.
      if ( subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle == 0 )
      {
         subGridresumen_bc_tipocomp_rangoutil_Backstyle = 0;
         // With an empty Class, Linesclass is not touched and keeps its earlier value. Otherwise
         // it becomes Class plus a suffix, for example "Grid" gives "GridOdd".
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoutil_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoutil_Linesclass = subGridresumen_bc_tipocomp_rangoutil_Class+"Odd";
         }
      }
      else if ( subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle == 1 )
      {
         subGridresumen_bc_tipocomp_rangoutil_Backstyle = 0;
         // Style 1 gives every row the single Allbackcolor with the "Uniform" class suffix.
         subGridresumen_bc_tipocomp_rangoutil_Backcolor = subGridresumen_bc_tipocomp_rangoutil_Allbackcolor;
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoutil_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoutil_Linesclass = subGridresumen_bc_tipocomp_rangoutil_Class+"Uniform";
         }
      }
      else if ( subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle == 2 )
      {
         subGridresumen_bc_tipocomp_rangoutil_Backstyle = 1;
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoutil_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoutil_Linesclass = subGridresumen_bc_tipocomp_rangoutil_Class+"Odd";
         }
         // Style 2 uses one fixed color and the "Odd" suffix for every row, regardless of index.
         subGridresumen_bc_tipocomp_rangoutil_Backcolor = 0xFFFFFF;
      }
      else if ( subGridresumen_bc_tipocomp_rangoutil_Backcolorstyle == 3 )
      {
         subGridresumen_bc_tipocomp_rangoutil_Backstyle = 1;
         // Style 3 alternates by row index parity. Index 4 gets 0x0 and Class+"Even", and index 5
         // gets 0xFFFFFF and Class+"Odd".
         if ( nGXsfl_136_idx % 2 == 0 )
         {
            subGridresumen_bc_tipocomp_rangoutil_Backcolor = 0x0;
            if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoutil_Class, "") != 0 )
            {
               subGridresumen_bc_tipocomp_rangoutil_Linesclass = subGridresumen_bc_tipocomp_rangoutil_Class+"Even";
            }
         }
         else
         {
            subGridresumen_bc_tipocomp_rangoutil_Backcolor = 0xFFFFFF;
            if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoutil_Class, "") != 0 )
            {
               subGridresumen_bc_tipocomp_rangoutil_Linesclass = subGridresumen_bc_tipocomp_rangoutil_Class+"Odd";
            }
         }
      }
      // The gxoch1 script sets nIsMod for this row and also nIsMod_14 for the parent row named by
      // sGXsfl_76_idx. The onfocus call passes control number 137, the row suffix and grid number
      // 136.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_136_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 137,''," + "false" + ",'" + sGXsfl_136_idx + "',136)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      // Serie column: the value is right-trimmed, and the row suffix in edtRDUSerie_Internalname
      // ties the control to the hidden fields below.
      Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDUSerie_Internalname,StringUtil.RTrim( A135RDUSerie),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";"+"gx.evt.onblur(137);\"","","","","","",edtRDUSerie_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDUSerie_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)-1,true,"","left"});
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_136_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 138,''," + "false" + ",'" + sGXsfl_136_idx + "',136)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      // NroDesde is sent as an unformatted seven-digit number plus a display copy formatted with
      // "ZZZZZZ9". The onblur script runs gx.num.valid_integer before gx.evt.onblur.
      Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDUNroDesde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A136RDUNroDesde), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A136RDUNroDesde), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(138);\"","","","","","",edtRDUNroDesde_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDUNroDesde_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_16_" + sGXsfl_136_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 139,''," + "false" + ",'" + sGXsfl_136_idx + "',136)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      // NroHasta differs from NroDesde in one way. When edtRDUNroHasta_Enabled is 0, the formatted
      // display value is not left-trimmed, so it keeps the padding from the "ZZZZZZ9" picture.
      Gridresumen_bc_tipocomp_rangoutilRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDUNroHasta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A137RDUNroHasta), 7, 0, ",", "")),((edtRDUNroHasta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A137RDUNroHasta), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A137RDUNroHasta), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(139);\"","","","","","",edtRDUNroHasta_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDUNroHasta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
      // The hidden fields written between this call and the matching call with null are emitted
      // while this row is set as the one being sent.
      context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_rangoutilRow);
      // The Z values are written next to the editable A values, so ReadRow0216 can read both the
      // current and the Z copy of each field.
      GXCCtl = "Z135RDUSerie_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z135RDUSerie));
      GXCCtl = "Z136RDUNroDesde_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z136RDUNroDesde), 7, 0, ",", "")));
      GXCCtl = "Z137RDUNroHasta_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z137RDUNroHasta), 7, 0, ",", "")));
      // The per-row record flags nRcdDeleted_16, nRcdExists_16 and nIsMod_16 travel as four-digit
      // hidden numbers. ReadRow0216 reads them back under the same names.
      GXCCtl = "nRcdDeleted_16_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_16), 4, 0, ",", "")));
      GXCCtl = "nRcdExists_16_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_16), 4, 0, ",", "")));
      GXCCtl = "nIsMod_16_" + sGXsfl_136_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_16), 4, 0, ",", "")));
      // Enabled states use "." as the separator with length 5. ReadRow0216 restores
      // edtRDU*_Enabled from these names before it reads the values.
      GxWebStd.gx_hidden_field( context, "RDUSERIE_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUSerie_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "RDUNRODESDE_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroDesde_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "RDUNROHASTA_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDUNroHasta_Enabled), 5, 0, ".", "")));
      // Clears the current-row setting before the row is added to the container.
      context.httpAjaxContext.ajax_sending_grid_row(null);
      Gridresumen_bc_tipocomp_rangoutilContainer.AddRow(Gridresumen_bc_tipocomp_rangoutilRow);
   }

   /// <summary>
   /// Reads the next row of grid 136 from the posted request into the A, Z, flag and enabled
   /// fields. Because the index is advanced first, a caller starting from index 0 reads the row
   /// with suffix "0001" plus the parent suffix.
   /// </summary>
   protected void ReadRow0216( )
   {
      nGXsfl_136_idx = nGXsfl_136_idx+1;
      // For example, index 3 gives Str "   3", LTrim "3" and PadL "0003". With a parent suffix of
      // "0002", the result is "00030002".
      sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_136_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
      edtRDUSerie_Internalname = "RDUSERIE_" + sGXsfl_136_idx;
      edtRDUNroDesde_Internalname = "RDUNRODESDE_" + sGXsfl_136_idx;
      edtRDUNroHasta_Internalname = "RDUNROHASTA_" + sGXsfl_136_idx;
      // The enabled flags are restored from their hidden fields before the values are read, so
      // they reflect what the row was sent with.
      edtRDUSerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUSERIE_"+sGXsfl_136_idx+"Enabled"), ",", "."));
      edtRDUNroDesde_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUNRODESDE_"+sGXsfl_136_idx+"Enabled"), ",", "."));
      edtRDUNroHasta_Enabled = (int)(context.localUtil.CToN( cgiGet( "RDUNROHASTA_"+sGXsfl_136_idx+"Enabled"), ",", "."));
      A135RDUSerie = cgiGet( edtRDUSerie_Internalname);
      // Accepts only 0 to 9999999, the largest value that fits the seven digits used when the row
      // is sent. Out-of-range input queues GXM_badnum, sets AnyError and wbErr, moves focus to the
      // control and stores 0 instead of the typed value.
      if ( ( ( context.localUtil.CToN( cgiGet( edtRDUNroDesde_Internalname), ",", ".") < 0 ) ) || ( ( context.localUtil.CToN( cgiGet( edtRDUNroDesde_Internalname), ",", ".") > 9999999 ) ) )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDUNRODESDE");
         AnyError = 1;
         GX_FocusControl = edtRDUNroDesde_Internalname;
         // The focus control is also pushed into the Ajax response so the client can move focus
         // there.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = true;
         A136RDUNroDesde = 0;
      }
      else
      {
         A136RDUNroDesde = (int)(context.localUtil.CToN( cgiGet( edtRDUNroDesde_Internalname), ",", "."));
      }
      // Same range rule and error handling for NroHasta. Both checks run, so two bad numbers queue
      // two messages, and focus ends on NroHasta.
      if ( ( ( context.localUtil.CToN( cgiGet( edtRDUNroHasta_Internalname), ",", ".") < 0 ) ) || ( ( context.localUtil.CToN( cgiGet( edtRDUNroHasta_Internalname), ",", ".") > 9999999 ) ) )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RDUNROHASTA");
         AnyError = 1;
         GX_FocusControl = edtRDUNroHasta_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = true;
         A137RDUNroHasta = 0;
      }
      else
      {
         A137RDUNroHasta = (int)(context.localUtil.CToN( cgiGet( edtRDUNroHasta_Internalname), ",", "."));
      }
      // The Z values and flags are read without range checks, exactly as SendRow0216 wrote them.
      GXCCtl = "Z135RDUSerie_" + sGXsfl_136_idx;
      Z135RDUSerie = cgiGet( GXCCtl);
      GXCCtl = "Z136RDUNroDesde_" + sGXsfl_136_idx;
      Z136RDUNroDesde = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "Z137RDUNroHasta_" + sGXsfl_136_idx;
      Z137RDUNroHasta = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nRcdDeleted_16_" + sGXsfl_136_idx;
      nRcdDeleted_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nRcdExists_16_" + sGXsfl_136_idx;
      nRcdExists_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nIsMod_16_" + sGXsfl_136_idx;
      nIsMod_16 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
   }

   /// <summary>
   /// Appends one row to grid 146. It advances nGXsfl_146_idx, builds the row suffix and sets the
   /// three control names, and these steps must come before SendRow0217 because that method reads
   /// them.
   /// </summary>
   protected void AddRow0217( )
   {
      nGXsfl_146_idx = nGXsfl_146_idx+1;
      // The suffix is built the same way as in ReadRow0216, so index 12 with parent "0002" gives
      // "00120002".
      sGXsfl_146_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_146_idx), 4, 0)), 4, "0") + sGXsfl_76_idx;
      edtRDASerie_Internalname = "RDASERIE_" + sGXsfl_146_idx;
      edtRDANroDesde_Internalname = "RDANRODESDE_" + sGXsfl_146_idx;
      edtRDANroHasta_Internalname = "RDANROHASTA_" + sGXsfl_146_idx;
      SendRow0217( ) ;
   }

   /// <summary>
   /// Mirror of SendRow0216 for grid 146, using the RDA fields, the _17 flags and control numbers
   /// 147 to 149.
   /// </summary>
   protected void SendRow0217( )
   {
      Gridresumen_bc_tipocomp_rangoanulRow = GXWebRow.GetNew(context);
      if ( subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle == 0 )
      {
         subGridresumen_bc_tipocomp_rangoanul_Backstyle = 0;
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoanul_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoanul_Linesclass = subGridresumen_bc_tipocomp_rangoanul_Class+"Odd";
         }
      }
      else if ( subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle == 1 )
      {
         subGridresumen_bc_tipocomp_rangoanul_Backstyle = 0;
         subGridresumen_bc_tipocomp_rangoanul_Backcolor = subGridresumen_bc_tipocomp_rangoanul_Allbackcolor;
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoanul_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoanul_Linesclass = subGridresumen_bc_tipocomp_rangoanul_Class+"Uniform";
         }
      }
      else if ( subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle == 2 )
      {
         subGridresumen_bc_tipocomp_rangoanul_Backstyle = 1;
         if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoanul_Class, "") != 0 )
         {
            subGridresumen_bc_tipocomp_rangoanul_Linesclass = subGridresumen_bc_tipocomp_rangoanul_Class+"Odd";
         }
         subGridresumen_bc_tipocomp_rangoanul_Backcolor = 0xFFFFFF;
      }
      else if ( subGridresumen_bc_tipocomp_rangoanul_Backcolorstyle == 3 )
      {
         subGridresumen_bc_tipocomp_rangoanul_Backstyle = 1;
         // Parity here uses nGXsfl_146_idx, so the Even/Odd alternation restarts with this grid's
         // own index.
         if ( nGXsfl_146_idx % 2 == 0 )
         {
            subGridresumen_bc_tipocomp_rangoanul_Backcolor = 0x0;
            if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoanul_Class, "") != 0 )
            {
               subGridresumen_bc_tipocomp_rangoanul_Linesclass = subGridresumen_bc_tipocomp_rangoanul_Class+"Even";
            }
         }
         else
         {
            subGridresumen_bc_tipocomp_rangoanul_Backcolor = 0xFFFFFF;
            if ( StringUtil.StrCmp(subGridresumen_bc_tipocomp_rangoanul_Class, "") != 0 )
            {
               subGridresumen_bc_tipocomp_rangoanul_Linesclass = subGridresumen_bc_tipocomp_rangoanul_Class+"Odd";
            }
         }
      }
      // Editing any RDA cell marks nIsMod_17 for this row and nIsMod_14 for the parent row, just
      // as grid 136 does.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_146_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 147,''," + "false" + ",'" + sGXsfl_146_idx + "',146)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDASerie_Internalname,StringUtil.RTrim( A138RDASerie),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";"+"gx.evt.onblur(147);\"","","","","","",edtRDASerie_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDASerie_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)146,(short)1,(short)-1,(short)-1,true,"","left"});
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_146_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 148,''," + "false" + ",'" + sGXsfl_146_idx + "',146)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      // The formatted copy of RDANroDesde is always left-trimmed, and the raw copy uses seven
      // digits with no decimals.
      Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDANroDesde_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A139RDANroDesde), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A139RDANroDesde), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(148);\"","","","","","",edtRDANroDesde_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDANroDesde_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)146,(short)1,(short)-1,(short)0,true,"","right"});
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_146_idx + "',1);gx.fn.setControlValue('nIsMod_14_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 149,''," + "false" + ",'" + sGXsfl_146_idx + "',146)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      // As with RDUNroHasta, the display value is left-trimmed only while edtRDANroHasta_Enabled
      // is not 0.
      Gridresumen_bc_tipocomp_rangoanulRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRDANroHasta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A140RDANroHasta), 7, 0, ",", "")),((edtRDANroHasta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A140RDANroHasta), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A140RDANroHasta), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;"+"gx.evt.onblur(149);\"","","","","","",edtRDANroHasta_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtRDANroHasta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)146,(short)1,(short)-1,(short)0,true,"","right"});
      // Hidden fields written until the null call below are emitted while this row is set as the
      // one being sent.
      context.httpAjaxContext.ajax_sending_grid_row(Gridresumen_bc_tipocomp_rangoanulRow);
      // The Z138 to Z140 names carry the grid 146 row suffix, so each row's Z values stay separate
      // within the same parent row.
      GXCCtl = "Z138RDASerie_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z138RDASerie));
      GXCCtl = "Z139RDANroDesde_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z139RDANroDesde), 7, 0, ",", "")));
      GXCCtl = "Z140RDANroHasta_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z140RDANroHasta), 7, 0, ",", "")));
      // Flag names use the _17 prefix so they cannot clash with grid 136's _16 flags under the
      // same parent row.
      GXCCtl = "nRcdDeleted_17_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
      GXCCtl = "nRcdExists_17_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
      GXCCtl = "nIsMod_17_" + sGXsfl_146_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
      // The enabled states are written with the same naming pattern that ReadRow0216 reads for
      // grid 136.
      GxWebStd.gx_hidden_field( context, "RDASERIE_"+sGXsfl_146_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDASerie_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "RDANRODESDE_"+sGXsfl_146_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroDesde_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "RDANROHASTA_"+sGXsfl_146_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRDANroHasta_Enabled), 5, 0, ".", "")));
      context.httpAjaxContext.ajax_sending_grid_row(null);
      // The row is added only after its hidden fields have been written and the current-row
      // setting has been cleared.
      Gridresumen_bc_tipocomp_rangoanulContainer.AddRow(Gridresumen_bc_tipocomp_rangoanulRow);
   }
   }
}
