/*
 * Serves an HTTP request that exports rows of the Micross table as semicolon-separated text and
 * returns them as a file download. After an authorization check, executePrivate runs the routines
 * in a fixed order. S111 creates and opens a file with a random number in its name. S201 reads the
 * saved grid state: ordering, column filters and up to three dynamic filters. S141 writes the
 * header from the column selector, S161 runs a query built at run time and writes one line per
 * row, and S191 closes the file and attaches it to the response. The routines share their data
 * through instance fields.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.IO;
using GeneXus.Data.NTier;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure whose filter, column and ordering choices come from the HTTP session or from
   /// procedures that load saved state, not from call parameters. Implementing
   /// IRequiresSessionState makes ASP.NET give the handler read/write access to the session, which
   /// S141 and S201 need for their session reads.
   /// </summary>
   public class cro_microsswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a web request. It prepares the fields, makes sure the session cookie
      /// exists, and reads the first request parameter when none has been taken yet. The export
      /// runs only when no web error has been recorded; cleanup runs in either case.
      /// </summary>
      public override void webExecute( )
      {
         // The context constructor does not set the theme, so setting it here covers instances
         // built either way.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // initialize must run before anything else touches the fields. It creates the file,
         // session, response, grid-state and column-selector objects and the data store provider,
         // and the later routines use all of these without null checks.
         initialize();
         // A missing cookie, or one made only of spaces (RTrim turns that into an empty string),
         // leads to a new cookie being set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The new cookie value is the encryption key encrypted with the server key. It is set
            // with no domain or path, DateTime.MinValue as expiry, and the secure flag of the
            // current connection; the short return code is kept in gxcookieaux.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         // GXKey is the cookie value decrypted with the server key, the reverse of the encryption
         // used when the cookie is set above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // When nGotPars is 0 the request is treated as a fresh entry: entryPointCalled is
         // cleared, the first URL parameter goes into gxfirstwebparm, and toggleJsOutput records
         // whether JavaScript output is enabled.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         // GxWebError is a short field that starts at 0. A non-zero value skips executePrivate,
         // but cleanup below still runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         // cleanup closes cursors and, when this instance owns its context, the connections, and
         // then calls ExitApp.
         cleanup();
      }

      /// <summary>
      /// Builds a standalone instance with its own GxContext. Because no caller owns that context,
      /// IsMain is set to true so that cleanup closes the connections.
      /// </summary>
      public cro_microsswwexportcsv( )
      {
         context = new GeneXus.Application.GxContext();
         // Loads the data store definitions into the new context so that the lookups by name below
         // can find them.
         DataStoreUtil.LoadDataStores( context);
         dsEvvorioReport = context.GetDataStore("EvvorioReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as owner of its context; cleanup tests this flag before closing
         // connections.
         IsMain = true ;
         // The theme is set on the new context at construction time, and webExecute sets it again
         // on every request.
         context.SetDefaultTheme("WorkWithPlusTheme") ;
      }

      /// <summary>
      /// Builds an instance that runs inside a caller's context. IsMain false keeps cleanup from
      /// closing connections the caller still uses, and unlike the parameterless constructor this
      /// one does not call LoadDataStores.
      /// </summary>
      public cro_microsswwexportcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The same five named stores are looked up, this time on the caller's context.
         dsEvvorioReport = context.GetDataStore("EvvorioReport");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry for code that already holds an instance: initialize, then the export
      /// body. It skips the cookie and parameter handling that webExecute does.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export on a fresh instance, not on this one. The copy gets its own context that
      /// takes its submit settings from the current context, is initialized, and is handed to
      /// Submit with executePrivateCatch as the work method.
      /// </summary>
      public void executeSubmit( )
      {
         cro_microsswwexportcsv objcro_microsswwexportcsv;
         objcro_microsswwexportcsv = new cro_microsswwexportcsv();
         // The submit configuration is applied before initialize, so the new instance's fields are
         // created against the configured context.
         objcro_microsswwexportcsv.context.SetSubmitInitialConfig(context);
         objcro_microsswwexportcsv.initialize();
         // Submit receives the new instance as its state object; executePrivateCatch casts it
         // back.
         Submit( executePrivateCatch,objcro_microsswwexportcsv);
      }

      /// <summary>
      /// Work method for executeSubmit. stateInfo is the instance built there, so for that caller
      /// the cast is to the type that was actually passed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cro_microsswwexportcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception is written to the event log under the "Design" category and then
            // rethrown with a bare throw, which keeps the original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the export steps in a fixed order. The file must exist before the header is written
      /// to it. S201 must fill the filter fields before S161 copies them into the query. S141 must
      /// build and sort AV16ColumnsSelector before S161 walks it to lay out each row.
      /// </summary>
      void executePrivate( )
      {
         // The authorization procedure answers through an out argument; GXt_boolean1 carries that
         // answer into AV8IsAuthorized.
         GXt_boolean1 = AV8IsAuthorized;
         // The check is made against the functionality key "cro_microssww_Execute".
         new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute(  "cro_microssww_Execute", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         // An unauthorized caller gets no file and no download headers: every step is skipped, and
         // only the redirect check and cleanup run.
         if ( AV8IsAuthorized )
         {
            // AV9WWPContext is filled from loadwwpcontext before the file steps begin.
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
            // S111 creates and opens the output file. If S121 finds a file error there, the error
            // text is already in the response, so stopping is all that remains.
            S111 ();
            // Each step clears returnInSub on entry and sets it only to ask for a stop, so this
            // test reads the outcome of the step just run.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S201 loads the ordering, column filters and dynamic filters; S161 later copies these
            // fields into the query parameters.
            S201 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S141 writes the header line and leaves AV16ColumnsSelector extended and sorted. S161
            // walks that same list, so each row's values line up with the header cells.
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S161 runs the query and writes one line per returned row.
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S191 closes the file and, when no file error is pending, adds it to the response as
            // a download.
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Runs whether or not the caller was authorized. A pending redirect is followed and the
         // stored location is cleared so the redirect is not repeated.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// FILE_PATH: picks a file name that contains a random number, creates the file and opens it
      /// for writing, checking the file status after each step. Example: if NumberUtil.Random
      /// returns 0.4321, AV14Random is 4321 and the name is CRO_MicrossWWExportCSV-4321.csv.
      /// </summary>
      protected void S111( )
      {
         /* 'FILE_PATH' Routine */
         returnInSub = false;
         // The cast to int truncates the scaled random value toward zero.
         AV14Random = (int)(NumberUtil.Random( )*10000);
         // Str formats the number with length 8 and no decimals; Trim removes any spaces Str adds
         // to reach that length, so no blanks appear inside the name.
         AV12Filename = "CRO_MicrossWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
         // The GxFile was built in initialize with context.GetPhysicalPath() as its base, and
         // Source here supplies only the file name.
         AV11TextFile.Source = AV12Filename;
         AV11TextFile.Create();
         // S121 checks ErrCode from Create. On failure it closes the file, adds ErrDescription to
         // the response and sets returnInSub, and the next line returns so that OpenWrite is never
         // attempted.
         S121 ();
         if (returnInSub) return;
         // Opens the file for the WriteLine calls in S141 and S161. It stays open until S191, or
         // S121 on an error, closes it.
         AV11TextFile.OpenWrite("");
         // Second status check, this time for OpenWrite; a failure here also ends the export
         // through executePrivate.
         S121 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// LOADGRIDSTATE: reads up to three dynamic filters from AV44GridState, which S201 must have
      /// filled first. The collection is 1-based, so Item(1) is the first filter. For each
      /// position, the selector name decides which value field is filled, and the operator goes
      /// into that position's shared operator field.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // With an empty collection nothing is read, and every dynamic field keeps its initialize
         // default. The WHERE builder then adds nothing for these positions, because each of its
         // conditions requires a matching selector name.
         if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(1));
            // An unrecognized selector leaves every value field and the operator at their
            // defaults, so position 1 then contributes no condition to the query.
            AV31DynamicFiltersSelector1 = AV42GridStateDynamicFilter.gxTpr_Selected;
            if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // TBCOUNTRY value. S161 pads it with '%' to 3 characters, and the helper matches it
               // against tbCountry as a prefix (operator 0) or anywhere in the value (operator 1).
               AV100tbCountry1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_TYPE") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_TYPE value. S161 appends a single '%'. Example: "AB" with operator 1 matches
               // any Mi_Type that contains AB.
               AV59Mi_Type1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_NUMBER") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_NUMBER value, matched with LIKE in the same two ways as Mi_Type.
               AV53Mi_Number1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_SIIFOLIO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_SIIFOLIO value, also given a single trailing '%' before matching.
               AV46Mi_SIIFolio1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_HDL") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_HDL value, with the same LIKE handling as the other variable-length text
               // fields.
               AV60Mi_HDL1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_RUT") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_RUT value, matched as text with LIKE like the other string fields; no numeric
               // parsing takes place.
               AV33Mi_Rut1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_NOMBRES") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_NOMBRES value, handled with LIKE in the same way.
               AV61Mi_Nombres1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_APELLIDOS") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_APELLIDOS value, handled with LIKE in the same way.
               AV62Mi_Apellidos1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_CORREO") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_CORREO value, handled with LIKE in the same way.
               AV63Mi_Correo1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_VIN") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_VIN value. S161 pads it with '%' to 17 characters. Example: "ABC" becomes
               // "ABC" followed by fourteen '%'.
               AV54Mi_Vin1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_AAK") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // The value text is parsed with "." as the decimal separator and narrowed to short.
               // Example: "12" gives 12. The helper treats 0 as no Aak filter for this position,
               // so an Aak of 0 cannot be searched for here.
               AV64Mi_Aak1 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_HOMOLOGADO") == 0 )
            {
               // Only the value is read for MI_HOMOLOGADO, and the operator field keeps its
               // previous value. The WHERE builder tests only the value for this selector and adds
               // an equality when it is not 0.
               AV65Mi_Homologado1 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_SIIFECHA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // Dates are parsed with format code 2, the same code S161 passes to DToC when it
               // writes dates. Both ends of the range are read whatever the operator, but only
               // operator 3 uses the To value.
               AV118Mi_SIIFecha1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               // The To date matters only for operator 3; with operators 0, 1 or 2 it is read but
               // never bound.
               AV119Mi_SIIFecha_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_FECHACARGA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // MI_FECHACARGA From date, parsed the same way as MI_SIIFECHA.
               AV101Mi_FechaCarga1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
               // MI_FECHACARGA To date, used only with operator 3.
               AV102Mi_FechaCarga_To1 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV31DynamicFiltersSelector1, "MI_HORACARGA") == 0 )
            {
               AV32DynamicFiltersOperator1 = AV42GridStateDynamicFilter.gxTpr_Operator;
               // The time filter stays as text and is matched with LIKE after S161 pads it to 8
               // characters.
               AV103Mi_HoraCarga1 = AV42GridStateDynamicFilter.gxTpr_Value;
            }
            // The second and third filters are nested, so filter 3 is considered only when filter
            // 2 exists; any entries beyond the third are ignored.
            if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // This enabled flag is what lets the WHERE builder use position 2. Without it, the
               // position-2 fields are ignored even when they hold values.
               AV34DynamicFiltersEnabled2 = true;
               // Item(2) is the second filter, since the collection is 1-based.
               AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(2));
               AV35DynamicFiltersSelector2 = AV42GridStateDynamicFilter.gxTpr_Selected;
               // Same selector names and parsing rules as position 1, here writing into the
               // position-2 fields.
               if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV104tbCountry2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_TYPE") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV66Mi_Type2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_NUMBER") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV55Mi_Number2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_SIIFOLIO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV47Mi_SIIFolio2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_HDL") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV67Mi_HDL2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_RUT") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV37Mi_Rut2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_NOMBRES") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV68Mi_Nombres2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_APELLIDOS") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV69Mi_Apellidos2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_CORREO") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV70Mi_Correo2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_VIN") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV56Mi_Vin2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_AAK") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  // Same Aak parsing as at position 1; 0 again means no filter.
                  AV71Mi_Aak2 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_HOMOLOGADO") == 0 )
               {
                  // As at position 1, the operator is not read for MI_HOMOLOGADO.
                  AV72Mi_Homologado2 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_SIIFECHA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  // Position-2 dates are parsed with the same format code as position 1.
                  AV120Mi_SIIFecha2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV121Mi_SIIFecha_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_FECHACARGA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV105Mi_FechaCarga2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                  AV106Mi_FechaCarga_To2 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
               }
               else if ( StringUtil.StrCmp(AV35DynamicFiltersSelector2, "MI_HORACARGA") == 0 )
               {
                  AV36DynamicFiltersOperator2 = AV42GridStateDynamicFilter.gxTpr_Operator;
                  AV107Mi_HoraCarga2 = AV42GridStateDynamicFilter.gxTpr_Value;
               }
               // Position 3 exists only when the collection has at least three entries.
               if ( AV44GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  // Position 3 is enabled the same way, and its fields count only while this flag
                  // is true.
                  AV38DynamicFiltersEnabled3 = true;
                  AV42GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV44GridState.gxTpr_Dynamicfilters.Item(3));
                  AV39DynamicFiltersSelector3 = AV42GridStateDynamicFilter.gxTpr_Selected;
                  // Same selector handling as positions 1 and 2, here writing into the position-3
                  // fields.
                  if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV108tbCountry3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_TYPE") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV73Mi_Type3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_NUMBER") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV57Mi_Number3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_SIIFOLIO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV48Mi_SIIFolio3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_HDL") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV74Mi_HDL3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_RUT") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV41Mi_Rut3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_NOMBRES") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV75Mi_Nombres3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_APELLIDOS") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV76Mi_Apellidos3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_CORREO") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV77Mi_Correo3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_VIN") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV58Mi_Vin3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_AAK") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     // Same Aak parsing as the other positions.
                     AV78Mi_Aak3 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_HOMOLOGADO") == 0 )
                  {
                     // As at the other positions, the operator is not read for MI_HOMOLOGADO.
                     AV79Mi_Homologado3 = (short)(NumberUtil.Val( AV42GridStateDynamicFilter.gxTpr_Value, "."));
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_SIIFECHA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV122Mi_SIIFecha3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV123Mi_SIIFecha_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_FECHACARGA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV109Mi_FechaCarga3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Value, 2);
                     AV110Mi_FechaCarga_To3 = context.localUtil.CToD( AV42GridStateDynamicFilter.gxTpr_Valueto, 2);
                  }
                  else if ( StringUtil.StrCmp(AV39DynamicFiltersSelector3, "MI_HORACARGA") == 0 )
                  {
                     AV40DynamicFiltersOperator3 = AV42GridStateDynamicFilter.gxTpr_Operator;
                     AV111Mi_HoraCarga3 = AV42GridStateDynamicFilter.gxTpr_Value;
                  }
               }
            }
         }
      }

      /// <summary>
      /// PRINTHEADER: builds the column list for this export and writes the header line. The
      /// columns come from the session copy of the grid's column selector if there is one,
      /// otherwise from S151's defaults. Then 26 more columns, none of them in the S151 defaults,
      /// are appended as visible. Finally the list is sorted by Order and the display names of
      /// visible columns are joined with ';'.
      /// </summary>
      protected void S141( )
      {
         /* 'PRINTHEADER' Routine */
         returnInSub = false;
         // The header starts empty; the row loop in S161 resets the same field for each row.
         AV15TextFileLine = "";
         // A selector stored in the session is taken as the current column layout; an empty
         // session value means none was stored.
         if ( StringUtil.StrCmp(AV20Session.Get("CRO_MicrossWWColumnsSelector"), "") != 0 )
         {
            AV19ColumnsSelectorXML = AV20Session.Get("CRO_MicrossWWColumnsSelector");
            // The session XML is loaded into AV16ColumnsSelector, including each column's
            // visibility and Order.
            AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // With nothing in the session, S151 builds the default columns and applies any saved
            // layout.
            S151 ();
            if (returnInSub) return;
         }
         // Each extra column is a new object that is visible, has a column name for S161 to match
         // and a display name for the header. Its Order is the column count plus one at the moment
         // it is added, so the extras keep this listing order after the sort. Example: with 15
         // columns present, Mi_Empresa gets 16, Mi_HDLNombre 17 and Mi_TipoFacturacion 41.
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Empresa";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         // The count is read before Add, so each extra gets the next number.
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         // The column goes into the same collection S161 walks. Its column name must match a name
         // tested in S161 exactly, or its cells stay empty.
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_HDLNombre";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "HDLNombre";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Giro";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Giro";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Fono";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Fono";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Celular";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Celular";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Direccion";
         // Display names go into the header as given; only ';' is replaced, so accented characters
         // are written unchanged.
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Dirección";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Tratamiento";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Tratamiento";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Comuna";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Ciudad";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Ciudad";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Mi_SIICodigo is numeric; S161 writes it with Str at length 3.
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_SIICodigo";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "SII Codigo";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The four amount columns that start here (Descuento, Neto, Iva, Bruto) are written by
         // S161 with Str at length 12.
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Descuento";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Descuento";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Neto";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Neto";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Iva";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Iva";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Bruto";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Bruto";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Contacto";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Contacto";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Asesor";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Asesor";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Estado";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Estado";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Mi_CarAdvisor is numeric and is written with length 1.
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_CarAdvisor";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "CarAdvisor";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Mi_Servicio is the one column whose line feeds S161 turns into spaces.
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Servicio";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Servicio";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Mi_Kilometraje is numeric and is written with length 7.
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Kilometraje";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Kilometraje";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Patente";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Marca";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Modelo";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_Version";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Version";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_SeccionBase";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Base";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV18ColumnsSelector_Column.gxTpr_Columnname = "Mi_TipoFacturacion";
         AV18ColumnsSelector_Column.gxTpr_Displayname = "Facturación";
         AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
         AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
         // Sorting by Order puts the columns into layout order. The header and every row walk this
         // one sorted list, which keeps them aligned.
         AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
         // 1-based index over the sorted columns.
         AV128GXV1 = 1;
         while ( AV128GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
         {
            AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV128GXV1));
            // Hidden columns add nothing to the header. S161 skips the same columns, so header
            // cells and data cells match one to one.
            if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Every visible name is written with a leading ';', and a ';' inside a name becomes
               // ',' so it cannot split the header. Example: visible names Rut and Correo give
               // ";Rut;Correo".
               AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
            }
            AV128GXV1 = (int)(AV128GXV1+1);
         }
         // With no visible columns the header is empty and no header line is written; rows are
         // still written by S161.
         if ( StringUtil.Len( AV15TextFileLine) > 0 )
         {
            // Substring from position 2 drops the leading ';'. Example: ";Rut;Correo" becomes
            // "Rut;Correo".
            AV11TextFile.WriteLine( StringUtil.Substring( AV15TextFileLine, 2, -1));
         }
      }

      /// <summary>
      /// PRINTDATOS: runs the filtered, ordered query and writes one line per returned row. It
      /// copies every filter field into a second set of fields, registers them with dynParam so the
      /// helper class can build the SQL, builds the LIKE patterns, executes cursor 0, and walks the
      /// cursor until its status is 101. Each row is written in the sorted column order from S141.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINTDATOS' Routine */
         returnInSub = false;
         // The query reads these copies, not the S131 and S201 fields. Their numbers follow the
         // listing order here, but in the dynParam list below each _sel field comes before its
         // plain partner.
         AV130Cro_microsswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV131Cro_microsswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV132Cro_microsswwds_3_tbcountry1 = AV100tbCountry1;
         AV133Cro_microsswwds_4_mi_type1 = AV59Mi_Type1;
         AV134Cro_microsswwds_5_mi_number1 = AV53Mi_Number1;
         AV135Cro_microsswwds_6_mi_siifolio1 = AV46Mi_SIIFolio1;
         AV136Cro_microsswwds_7_mi_hdl1 = AV60Mi_HDL1;
         AV137Cro_microsswwds_8_mi_rut1 = AV33Mi_Rut1;
         AV138Cro_microsswwds_9_mi_nombres1 = AV61Mi_Nombres1;
         AV139Cro_microsswwds_10_mi_apellidos1 = AV62Mi_Apellidos1;
         AV140Cro_microsswwds_11_mi_correo1 = AV63Mi_Correo1;
         AV141Cro_microsswwds_12_mi_vin1 = AV54Mi_Vin1;
         AV142Cro_microsswwds_13_mi_aak1 = AV64Mi_Aak1;
         AV143Cro_microsswwds_14_mi_homologado1 = AV65Mi_Homologado1;
         AV144Cro_microsswwds_15_mi_siifecha1 = AV118Mi_SIIFecha1;
         AV145Cro_microsswwds_16_mi_siifecha_to1 = AV119Mi_SIIFecha_To1;
         AV146Cro_microsswwds_17_mi_fechacarga1 = AV101Mi_FechaCarga1;
         AV147Cro_microsswwds_18_mi_fechacarga_to1 = AV102Mi_FechaCarga_To1;
         AV148Cro_microsswwds_19_mi_horacarga1 = AV103Mi_HoraCarga1;
         // The enabled flags are copied too; the helper tests them before it looks at any
         // position-2 or position-3 value.
         AV149Cro_microsswwds_20_dynamicfiltersenabled2 = AV34DynamicFiltersEnabled2;
         AV150Cro_microsswwds_21_dynamicfiltersselector2 = AV35DynamicFiltersSelector2;
         AV151Cro_microsswwds_22_dynamicfiltersoperator2 = AV36DynamicFiltersOperator2;
         AV152Cro_microsswwds_23_tbcountry2 = AV104tbCountry2;
         AV153Cro_microsswwds_24_mi_type2 = AV66Mi_Type2;
         AV154Cro_microsswwds_25_mi_number2 = AV55Mi_Number2;
         AV155Cro_microsswwds_26_mi_siifolio2 = AV47Mi_SIIFolio2;
         AV156Cro_microsswwds_27_mi_hdl2 = AV67Mi_HDL2;
         AV157Cro_microsswwds_28_mi_rut2 = AV37Mi_Rut2;
         AV158Cro_microsswwds_29_mi_nombres2 = AV68Mi_Nombres2;
         AV159Cro_microsswwds_30_mi_apellidos2 = AV69Mi_Apellidos2;
         AV160Cro_microsswwds_31_mi_correo2 = AV70Mi_Correo2;
         AV161Cro_microsswwds_32_mi_vin2 = AV56Mi_Vin2;
         AV162Cro_microsswwds_33_mi_aak2 = AV71Mi_Aak2;
         AV163Cro_microsswwds_34_mi_homologado2 = AV72Mi_Homologado2;
         AV164Cro_microsswwds_35_mi_siifecha2 = AV120Mi_SIIFecha2;
         AV165Cro_microsswwds_36_mi_siifecha_to2 = AV121Mi_SIIFecha_To2;
         AV166Cro_microsswwds_37_mi_fechacarga2 = AV105Mi_FechaCarga2;
         AV167Cro_microsswwds_38_mi_fechacarga_to2 = AV106Mi_FechaCarga_To2;
         AV168Cro_microsswwds_39_mi_horacarga2 = AV107Mi_HoraCarga2;
         AV169Cro_microsswwds_40_dynamicfiltersenabled3 = AV38DynamicFiltersEnabled3;
         AV170Cro_microsswwds_41_dynamicfiltersselector3 = AV39DynamicFiltersSelector3;
         AV171Cro_microsswwds_42_dynamicfiltersoperator3 = AV40DynamicFiltersOperator3;
         AV172Cro_microsswwds_43_tbcountry3 = AV108tbCountry3;
         AV173Cro_microsswwds_44_mi_type3 = AV73Mi_Type3;
         AV174Cro_microsswwds_45_mi_number3 = AV57Mi_Number3;
         AV175Cro_microsswwds_46_mi_siifolio3 = AV48Mi_SIIFolio3;
         AV176Cro_microsswwds_47_mi_hdl3 = AV74Mi_HDL3;
         AV177Cro_microsswwds_48_mi_rut3 = AV41Mi_Rut3;
         AV178Cro_microsswwds_49_mi_nombres3 = AV75Mi_Nombres3;
         AV179Cro_microsswwds_50_mi_apellidos3 = AV76Mi_Apellidos3;
         AV180Cro_microsswwds_51_mi_correo3 = AV77Mi_Correo3;
         AV181Cro_microsswwds_52_mi_vin3 = AV58Mi_Vin3;
         AV182Cro_microsswwds_53_mi_aak3 = AV78Mi_Aak3;
         AV183Cro_microsswwds_54_mi_homologado3 = AV79Mi_Homologado3;
         AV184Cro_microsswwds_55_mi_siifecha3 = AV122Mi_SIIFecha3;
         AV185Cro_microsswwds_56_mi_siifecha_to3 = AV123Mi_SIIFecha_To3;
         AV186Cro_microsswwds_57_mi_fechacarga3 = AV109Mi_FechaCarga3;
         AV187Cro_microsswwds_58_mi_fechacarga_to3 = AV110Mi_FechaCarga_To3;
         AV188Cro_microsswwds_59_mi_horacarga3 = AV111Mi_HoraCarga3;
         AV189Cro_microsswwds_60_tftbcountry = AV112TFtbCountry;
         // AV113TFtbCountry_Sel starts as "CL" in initialize. Unless the grid state carries a
         // TFTBCOUNTRY_SEL entry, this copy is "CL", so the query gets tbCountry = :value with
         // "CL" bound and drops the LIKE clause on the plain tbCountry value.
         AV190Cro_microsswwds_61_tftbcountry_sel = AV113TFtbCountry_Sel;
         AV191Cro_microsswwds_62_tfmi_type = AV80TFMi_Type;
         AV192Cro_microsswwds_63_tfmi_type_sel = AV81TFMi_Type_Sel;
         AV193Cro_microsswwds_64_tfmi_number = AV82TFMi_Number;
         AV194Cro_microsswwds_65_tfmi_number_sel = AV83TFMi_Number_Sel;
         AV195Cro_microsswwds_66_tfmi_siifolio = AV84TFMi_SIIFolio;
         AV196Cro_microsswwds_67_tfmi_siifolio_sel = AV85TFMi_SIIFolio_Sel;
         AV197Cro_microsswwds_68_tfmi_hdl = AV86TFMi_HDL;
         AV198Cro_microsswwds_69_tfmi_hdl_sel = AV87TFMi_HDL_Sel;
         AV199Cro_microsswwds_70_tfmi_rut = AV88TFMi_Rut;
         AV200Cro_microsswwds_71_tfmi_rut_sel = AV89TFMi_Rut_Sel;
         AV201Cro_microsswwds_72_tfmi_nombres = AV90TFMi_Nombres;
         AV202Cro_microsswwds_73_tfmi_nombres_sel = AV91TFMi_Nombres_Sel;
         AV203Cro_microsswwds_74_tfmi_apellidos = AV92TFMi_Apellidos;
         AV204Cro_microsswwds_75_tfmi_apellidos_sel = AV93TFMi_Apellidos_Sel;
         AV205Cro_microsswwds_76_tfmi_correo = AV94TFMi_Correo;
         AV206Cro_microsswwds_77_tfmi_correo_sel = AV95TFMi_Correo_Sel;
         AV207Cro_microsswwds_78_tfmi_vin = AV96TFMi_Vin;
         AV208Cro_microsswwds_79_tfmi_vin_sel = AV97TFMi_Vin_Sel;
         // Aak range bounds; the helper leaves out any bound that is 0.
         AV209Cro_microsswwds_80_tfmi_aak = AV98TFMi_Aak;
         AV210Cro_microsswwds_81_tfmi_aak_to = AV99TFMi_Aak_To;
         // Homologado choice code: 1 and 2 add a clause with a literal value, and any other value
         // adds nothing.
         AV211Cro_microsswwds_82_tfmi_homologado_sel = AV52TFMi_Homologado_Sel;
         AV212Cro_microsswwds_83_tfmi_siifecha = AV124TFMi_SIIFecha;
         AV213Cro_microsswwds_84_tfmi_siifecha_to = AV125TFMi_SIIFecha_To;
         AV214Cro_microsswwds_85_tfmi_fechacarga = AV114TFMi_FechaCarga;
         AV215Cro_microsswwds_86_tfmi_fechacarga_to = AV115TFMi_FechaCarga_To;
         AV216Cro_microsswwds_87_tfmi_horacarga = AV116TFMi_HoraCarga;
         AV217Cro_microsswwds_88_tfmi_horacarga_sel = AV117TFMi_HoraCarga_Sel;
         // dynParam registers, for cursor 0, the values that conditional_P00B92 receives through
         // getDynamicStatement: all filter copies, the current record fields and the ordering.
         // getDynamicStatement unpacks them by index, so their order must match the parameter list
         // of conditional_P00B92 position for position. The int array is passed along with them.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV130Cro_microsswwds_1_dynamicfiltersselector1, AV131Cro_microsswwds_2_dynamicfiltersoperator1, AV132Cro_microsswwds_3_tbcountry1, AV133Cro_microsswwds_4_mi_type1, AV134Cro_microsswwds_5_mi_number1, AV135Cro_microsswwds_6_mi_siifolio1, AV136Cro_microsswwds_7_mi_hdl1, AV137Cro_microsswwds_8_mi_rut1, AV138Cro_microsswwds_9_mi_nombres1, AV139Cro_microsswwds_10_mi_apellidos1, AV140Cro_microsswwds_11_mi_correo1, AV141Cro_microsswwds_12_mi_vin1, AV142Cro_microsswwds_13_mi_aak1, AV143Cro_microsswwds_14_mi_homologado1, AV144Cro_microsswwds_15_mi_siifecha1, AV145Cro_microsswwds_16_mi_siifecha_to1, AV146Cro_microsswwds_17_mi_fechacarga1, AV147Cro_microsswwds_18_mi_fechacarga_to1, AV148Cro_microsswwds_19_mi_horacarga1, AV149Cro_microsswwds_20_dynamicfiltersenabled2, AV150Cro_microsswwds_21_dynamicfiltersselector2, AV151Cro_microsswwds_22_dynamicfiltersoperator2, AV152Cro_microsswwds_23_tbcountry2, AV153Cro_microsswwds_24_mi_type2, AV154Cro_microsswwds_25_mi_number2, AV155Cro_microsswwds_26_mi_siifolio2, AV156Cro_microsswwds_27_mi_hdl2, AV157Cro_microsswwds_28_mi_rut2, AV158Cro_microsswwds_29_mi_nombres2, AV159Cro_microsswwds_30_mi_apellidos2, AV160Cro_microsswwds_31_mi_correo2, AV161Cro_microsswwds_32_mi_vin2, AV162Cro_microsswwds_33_mi_aak2, AV163Cro_microsswwds_34_mi_homologado2, AV164Cro_microsswwds_35_mi_siifecha2, AV165Cro_microsswwds_36_mi_siifecha_to2, AV166Cro_microsswwds_37_mi_fechacarga2, AV167Cro_microsswwds_38_mi_fechacarga_to2, AV168Cro_microsswwds_39_mi_horacarga2, AV169Cro_microsswwds_40_dynamicfiltersenabled3, AV170Cro_microsswwds_41_dynamicfiltersselector3, AV171Cro_microsswwds_42_dynamicfiltersoperator3, AV172Cro_microsswwds_43_tbcountry3, AV173Cro_microsswwds_44_mi_type3, AV174Cro_microsswwds_45_mi_number3, AV175Cro_microsswwds_46_mi_siifolio3, AV176Cro_microsswwds_47_mi_hdl3, AV177Cro_microsswwds_48_mi_rut3, AV178Cro_microsswwds_49_mi_nombres3, AV179Cro_microsswwds_50_mi_apellidos3, AV180Cro_microsswwds_51_mi_correo3, AV181Cro_microsswwds_52_mi_vin3, AV182Cro_microsswwds_53_mi_aak3, AV183Cro_microsswwds_54_mi_homologado3, AV184Cro_microsswwds_55_mi_siifecha3, AV185Cro_microsswwds_56_mi_siifecha_to3, AV186Cro_microsswwds_57_mi_fechacarga3, AV187Cro_microsswwds_58_mi_fechacarga_to3, AV188Cro_microsswwds_59_mi_horacarga3, AV190Cro_microsswwds_61_tftbcountry_sel, AV189Cro_microsswwds_60_tftbcountry, AV192Cro_microsswwds_63_tfmi_type_sel, AV191Cro_microsswwds_62_tfmi_type, AV194Cro_microsswwds_65_tfmi_number_sel, AV193Cro_microsswwds_64_tfmi_number, AV196Cro_microsswwds_67_tfmi_siifolio_sel, AV195Cro_microsswwds_66_tfmi_siifolio, AV198Cro_microsswwds_69_tfmi_hdl_sel, AV197Cro_microsswwds_68_tfmi_hdl, AV200Cro_microsswwds_71_tfmi_rut_sel, AV199Cro_microsswwds_70_tfmi_rut, AV202Cro_microsswwds_73_tfmi_nombres_sel, AV201Cro_microsswwds_72_tfmi_nombres, AV204Cro_microsswwds_75_tfmi_apellidos_sel, AV203Cro_microsswwds_74_tfmi_apellidos, AV206Cro_microsswwds_77_tfmi_correo_sel, AV205Cro_microsswwds_76_tfmi_correo, AV208Cro_microsswwds_79_tfmi_vin_sel, AV207Cro_microsswwds_78_tfmi_vin, AV209Cro_microsswwds_80_tfmi_aak, AV210Cro_microsswwds_81_tfmi_aak_to, AV211Cro_microsswwds_82_tfmi_homologado_sel, AV212Cro_microsswwds_83_tfmi_siifecha, AV213Cro_microsswwds_84_tfmi_siifecha_to, AV214Cro_microsswwds_85_tfmi_fechacarga, AV215Cro_microsswwds_86_tfmi_fechacarga_to, AV217Cro_microsswwds_88_tfmi_horacarga_sel, AV216Cro_microsswwds_87_tfmi_horacarga, A1tbCountry, A1073Mi_Type, A1074Mi_Number, A1075Mi_SIIFolio, A1076Mi_HDL, A1077Mi_Rut, A1080Mi_Nombres, A1081Mi_Apellidos, A1083Mi_Correo, A1100Mi_Vin, A1107Mi_Aak, A1110Mi_Homologado, A1091Mi_SIIFecha, A1108Mi_FechaCarga, A1109Mi_HoraCarga, AV29OrderedBy, AV30OrderedDsc} ,
                                              new int[]{
                                              2, 2, 2, 8, 8, 8, 8, 10, 2, 2, 2, 8, 8, 8, 8, 10, 2, 2, 2, 8, 8, 8, 8, 2, 2, 2, 8, 8, 8, 8, 10, 10, 10, 10, 10, 2, 10, 2, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Fixed-length text filters are padded with '%' to the column length instead of getting a
         // single '%', after RTrim strips trailing blanks. Example: "C" padded to 3 gives "C%%",
         // and "CL" gives "CL%".
         lV132Cro_microsswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV132Cro_microsswwds_3_tbcountry1), 3, "%");
         // Variable-length text filters get one '%' appended after trailing blanks are removed.
         // Example: "ABC " becomes "ABC%". With operator 0 the clause is "like pattern", a prefix
         // match; with operator 1 it is "like '%' || pattern", a match anywhere in the value.
         lV133Cro_microsswwds_4_mi_type1 = StringUtil.Concat( StringUtil.RTrim( AV133Cro_microsswwds_4_mi_type1), "%", "");
         lV134Cro_microsswwds_5_mi_number1 = StringUtil.Concat( StringUtil.RTrim( AV134Cro_microsswwds_5_mi_number1), "%", "");
         lV135Cro_microsswwds_6_mi_siifolio1 = StringUtil.Concat( StringUtil.RTrim( AV135Cro_microsswwds_6_mi_siifolio1), "%", "");
         lV136Cro_microsswwds_7_mi_hdl1 = StringUtil.Concat( StringUtil.RTrim( AV136Cro_microsswwds_7_mi_hdl1), "%", "");
         lV137Cro_microsswwds_8_mi_rut1 = StringUtil.Concat( StringUtil.RTrim( AV137Cro_microsswwds_8_mi_rut1), "%", "");
         lV138Cro_microsswwds_9_mi_nombres1 = StringUtil.Concat( StringUtil.RTrim( AV138Cro_microsswwds_9_mi_nombres1), "%", "");
         lV139Cro_microsswwds_10_mi_apellidos1 = StringUtil.Concat( StringUtil.RTrim( AV139Cro_microsswwds_10_mi_apellidos1), "%", "");
         lV140Cro_microsswwds_11_mi_correo1 = StringUtil.Concat( StringUtil.RTrim( AV140Cro_microsswwds_11_mi_correo1), "%", "");
         // VIN patterns are padded to 17 characters.
         lV141Cro_microsswwds_12_mi_vin1 = StringUtil.PadR( StringUtil.RTrim( AV141Cro_microsswwds_12_mi_vin1), 17, "%");
         // Time patterns are padded to 8 characters, the same length getResults uses to read
         // Mi_HoraCarga.
         lV148Cro_microsswwds_19_mi_horacarga1 = StringUtil.PadR( StringUtil.RTrim( AV148Cro_microsswwds_19_mi_horacarga1), 8, "%");
         // Positions 2 and 3 get the same pattern building. A pattern is built even when its
         // position is disabled; the WHERE builder decides whether it is used.
         lV152Cro_microsswwds_23_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV152Cro_microsswwds_23_tbcountry2), 3, "%");
         lV153Cro_microsswwds_24_mi_type2 = StringUtil.Concat( StringUtil.RTrim( AV153Cro_microsswwds_24_mi_type2), "%", "");
         lV154Cro_microsswwds_25_mi_number2 = StringUtil.Concat( StringUtil.RTrim( AV154Cro_microsswwds_25_mi_number2), "%", "");
         lV155Cro_microsswwds_26_mi_siifolio2 = StringUtil.Concat( StringUtil.RTrim( AV155Cro_microsswwds_26_mi_siifolio2), "%", "");
         lV156Cro_microsswwds_27_mi_hdl2 = StringUtil.Concat( StringUtil.RTrim( AV156Cro_microsswwds_27_mi_hdl2), "%", "");
         lV157Cro_microsswwds_28_mi_rut2 = StringUtil.Concat( StringUtil.RTrim( AV157Cro_microsswwds_28_mi_rut2), "%", "");
         lV158Cro_microsswwds_29_mi_nombres2 = StringUtil.Concat( StringUtil.RTrim( AV158Cro_microsswwds_29_mi_nombres2), "%", "");
         lV159Cro_microsswwds_30_mi_apellidos2 = StringUtil.Concat( StringUtil.RTrim( AV159Cro_microsswwds_30_mi_apellidos2), "%", "");
         lV160Cro_microsswwds_31_mi_correo2 = StringUtil.Concat( StringUtil.RTrim( AV160Cro_microsswwds_31_mi_correo2), "%", "");
         lV161Cro_microsswwds_32_mi_vin2 = StringUtil.PadR( StringUtil.RTrim( AV161Cro_microsswwds_32_mi_vin2), 17, "%");
         lV168Cro_microsswwds_39_mi_horacarga2 = StringUtil.PadR( StringUtil.RTrim( AV168Cro_microsswwds_39_mi_horacarga2), 8, "%");
         lV172Cro_microsswwds_43_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV172Cro_microsswwds_43_tbcountry3), 3, "%");
         lV173Cro_microsswwds_44_mi_type3 = StringUtil.Concat( StringUtil.RTrim( AV173Cro_microsswwds_44_mi_type3), "%", "");
         lV174Cro_microsswwds_45_mi_number3 = StringUtil.Concat( StringUtil.RTrim( AV174Cro_microsswwds_45_mi_number3), "%", "");
         lV175Cro_microsswwds_46_mi_siifolio3 = StringUtil.Concat( StringUtil.RTrim( AV175Cro_microsswwds_46_mi_siifolio3), "%", "");
         lV176Cro_microsswwds_47_mi_hdl3 = StringUtil.Concat( StringUtil.RTrim( AV176Cro_microsswwds_47_mi_hdl3), "%", "");
         lV177Cro_microsswwds_48_mi_rut3 = StringUtil.Concat( StringUtil.RTrim( AV177Cro_microsswwds_48_mi_rut3), "%", "");
         lV178Cro_microsswwds_49_mi_nombres3 = StringUtil.Concat( StringUtil.RTrim( AV178Cro_microsswwds_49_mi_nombres3), "%", "");
         lV179Cro_microsswwds_50_mi_apellidos3 = StringUtil.Concat( StringUtil.RTrim( AV179Cro_microsswwds_50_mi_apellidos3), "%", "");
         lV180Cro_microsswwds_51_mi_correo3 = StringUtil.Concat( StringUtil.RTrim( AV180Cro_microsswwds_51_mi_correo3), "%", "");
         lV181Cro_microsswwds_52_mi_vin3 = StringUtil.PadR( StringUtil.RTrim( AV181Cro_microsswwds_52_mi_vin3), 17, "%");
         lV188Cro_microsswwds_59_mi_horacarga3 = StringUtil.PadR( StringUtil.RTrim( AV188Cro_microsswwds_59_mi_horacarga3), 8, "%");
         // Column-filter text values get the same treatment, while their _sel partners are bound
         // unchanged for exact equality.
         lV189Cro_microsswwds_60_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV189Cro_microsswwds_60_tftbcountry), 3, "%");
         lV191Cro_microsswwds_62_tfmi_type = StringUtil.Concat( StringUtil.RTrim( AV191Cro_microsswwds_62_tfmi_type), "%", "");
         lV193Cro_microsswwds_64_tfmi_number = StringUtil.Concat( StringUtil.RTrim( AV193Cro_microsswwds_64_tfmi_number), "%", "");
         lV195Cro_microsswwds_66_tfmi_siifolio = StringUtil.Concat( StringUtil.RTrim( AV195Cro_microsswwds_66_tfmi_siifolio), "%", "");
         lV197Cro_microsswwds_68_tfmi_hdl = StringUtil.Concat( StringUtil.RTrim( AV197Cro_microsswwds_68_tfmi_hdl), "%", "");
         lV199Cro_microsswwds_70_tfmi_rut = StringUtil.Concat( StringUtil.RTrim( AV199Cro_microsswwds_70_tfmi_rut), "%", "");
         lV201Cro_microsswwds_72_tfmi_nombres = StringUtil.Concat( StringUtil.RTrim( AV201Cro_microsswwds_72_tfmi_nombres), "%", "");
         lV203Cro_microsswwds_74_tfmi_apellidos = StringUtil.Concat( StringUtil.RTrim( AV203Cro_microsswwds_74_tfmi_apellidos), "%", "");
         lV205Cro_microsswwds_76_tfmi_correo = StringUtil.Concat( StringUtil.RTrim( AV205Cro_microsswwds_76_tfmi_correo), "%", "");
         lV207Cro_microsswwds_78_tfmi_vin = StringUtil.PadR( StringUtil.RTrim( AV207Cro_microsswwds_78_tfmi_vin), 17, "%");
         lV216Cro_microsswwds_87_tfmi_horacarga = StringUtil.PadR( StringUtil.RTrim( AV216Cro_microsswwds_87_tfmi_horacarga), 8, "%");
         // Values go in the order of the ParDef list in getCursors. Each text pattern appears
         // twice because both the prefix clause and the contains clause name it. An Aak value
         // appears three times (<, =, >), and a date value four times (<, =, >, >=) followed by
         // its To value once.
         pr_default.execute(0, new Object[] {lV132Cro_microsswwds_3_tbcountry1, lV132Cro_microsswwds_3_tbcountry1, lV133Cro_microsswwds_4_mi_type1, lV133Cro_microsswwds_4_mi_type1, lV134Cro_microsswwds_5_mi_number1, lV134Cro_microsswwds_5_mi_number1, lV135Cro_microsswwds_6_mi_siifolio1, lV135Cro_microsswwds_6_mi_siifolio1, lV136Cro_microsswwds_7_mi_hdl1, lV136Cro_microsswwds_7_mi_hdl1, lV137Cro_microsswwds_8_mi_rut1, lV137Cro_microsswwds_8_mi_rut1, lV138Cro_microsswwds_9_mi_nombres1, lV138Cro_microsswwds_9_mi_nombres1, lV139Cro_microsswwds_10_mi_apellidos1, lV139Cro_microsswwds_10_mi_apellidos1, lV140Cro_microsswwds_11_mi_correo1, lV140Cro_microsswwds_11_mi_correo1, lV141Cro_microsswwds_12_mi_vin1, lV141Cro_microsswwds_12_mi_vin1, AV142Cro_microsswwds_13_mi_aak1, AV142Cro_microsswwds_13_mi_aak1, AV142Cro_microsswwds_13_mi_aak1, AV143Cro_microsswwds_14_mi_homologado1, AV144Cro_microsswwds_15_mi_siifecha1, AV144Cro_microsswwds_15_mi_siifecha1, AV144Cro_microsswwds_15_mi_siifecha1, AV144Cro_microsswwds_15_mi_siifecha1, AV145Cro_microsswwds_16_mi_siifecha_to1, AV146Cro_microsswwds_17_mi_fechacarga1, AV146Cro_microsswwds_17_mi_fechacarga1, AV146Cro_microsswwds_17_mi_fechacarga1, AV146Cro_microsswwds_17_mi_fechacarga1, AV147Cro_microsswwds_18_mi_fechacarga_to1, lV148Cro_microsswwds_19_mi_horacarga1, lV148Cro_microsswwds_19_mi_horacarga1, lV152Cro_microsswwds_23_tbcountry2, lV152Cro_microsswwds_23_tbcountry2, lV153Cro_microsswwds_24_mi_type2, lV153Cro_microsswwds_24_mi_type2, lV154Cro_microsswwds_25_mi_number2, lV154Cro_microsswwds_25_mi_number2, lV155Cro_microsswwds_26_mi_siifolio2, lV155Cro_microsswwds_26_mi_siifolio2, lV156Cro_microsswwds_27_mi_hdl2, lV156Cro_microsswwds_27_mi_hdl2, lV157Cro_microsswwds_28_mi_rut2, lV157Cro_microsswwds_28_mi_rut2, lV158Cro_microsswwds_29_mi_nombres2, lV158Cro_microsswwds_29_mi_nombres2, lV159Cro_microsswwds_30_mi_apellidos2, lV159Cro_microsswwds_30_mi_apellidos2, lV160Cro_microsswwds_31_mi_correo2, lV160Cro_microsswwds_31_mi_correo2, lV161Cro_microsswwds_32_mi_vin2, lV161Cro_microsswwds_32_mi_vin2, AV162Cro_microsswwds_33_mi_aak2, AV162Cro_microsswwds_33_mi_aak2, AV162Cro_microsswwds_33_mi_aak2, AV163Cro_microsswwds_34_mi_homologado2, AV164Cro_microsswwds_35_mi_siifecha2, AV164Cro_microsswwds_35_mi_siifecha2, AV164Cro_microsswwds_35_mi_siifecha2, AV164Cro_microsswwds_35_mi_siifecha2, AV165Cro_microsswwds_36_mi_siifecha_to2, AV166Cro_microsswwds_37_mi_fechacarga2, AV166Cro_microsswwds_37_mi_fechacarga2, AV166Cro_microsswwds_37_mi_fechacarga2, AV166Cro_microsswwds_37_mi_fechacarga2, AV167Cro_microsswwds_38_mi_fechacarga_to2, lV168Cro_microsswwds_39_mi_horacarga2, lV168Cro_microsswwds_39_mi_horacarga2, lV172Cro_microsswwds_43_tbcountry3, lV172Cro_microsswwds_43_tbcountry3, lV173Cro_microsswwds_44_mi_type3, lV173Cro_microsswwds_44_mi_type3, lV174Cro_microsswwds_45_mi_number3, lV174Cro_microsswwds_45_mi_number3, lV175Cro_microsswwds_46_mi_siifolio3, lV175Cro_microsswwds_46_mi_siifolio3, lV176Cro_microsswwds_47_mi_hdl3, lV176Cro_microsswwds_47_mi_hdl3, lV177Cro_microsswwds_48_mi_rut3, lV177Cro_microsswwds_48_mi_rut3, lV178Cro_microsswwds_49_mi_nombres3, lV178Cro_microsswwds_49_mi_nombres3, lV179Cro_microsswwds_50_mi_apellidos3, lV179Cro_microsswwds_50_mi_apellidos3, lV180Cro_microsswwds_51_mi_correo3, lV180Cro_microsswwds_51_mi_correo3, lV181Cro_microsswwds_52_mi_vin3, lV181Cro_microsswwds_52_mi_vin3, AV182Cro_microsswwds_53_mi_aak3, AV182Cro_microsswwds_53_mi_aak3, AV182Cro_microsswwds_53_mi_aak3, AV183Cro_microsswwds_54_mi_homologado3, AV184Cro_microsswwds_55_mi_siifecha3, AV184Cro_microsswwds_55_mi_siifecha3, AV184Cro_microsswwds_55_mi_siifecha3, AV184Cro_microsswwds_55_mi_siifecha3, AV185Cro_microsswwds_56_mi_siifecha_to3, AV186Cro_microsswwds_57_mi_fechacarga3, AV186Cro_microsswwds_57_mi_fechacarga3, AV186Cro_microsswwds_57_mi_fechacarga3, AV186Cro_microsswwds_57_mi_fechacarga3, AV187Cro_microsswwds_58_mi_fechacarga_to3, lV188Cro_microsswwds_59_mi_horacarga3, lV188Cro_microsswwds_59_mi_horacarga3, lV189Cro_microsswwds_60_tftbcountry, AV190Cro_microsswwds_61_tftbcountry_sel, lV191Cro_microsswwds_62_tfmi_type, AV192Cro_microsswwds_63_tfmi_type_sel, lV193Cro_microsswwds_64_tfmi_number, AV194Cro_microsswwds_65_tfmi_number_sel, lV195Cro_microsswwds_66_tfmi_siifolio, AV196Cro_microsswwds_67_tfmi_siifolio_sel, lV197Cro_microsswwds_68_tfmi_hdl, AV198Cro_microsswwds_69_tfmi_hdl_sel, lV199Cro_microsswwds_70_tfmi_rut, AV200Cro_microsswwds_71_tfmi_rut_sel, lV201Cro_microsswwds_72_tfmi_nombres, AV202Cro_microsswwds_73_tfmi_nombres_sel, lV203Cro_microsswwds_74_tfmi_apellidos, AV204Cro_microsswwds_75_tfmi_apellidos_sel, lV205Cro_microsswwds_76_tfmi_correo, AV206Cro_microsswwds_77_tfmi_correo_sel, lV207Cro_microsswwds_78_tfmi_vin, AV208Cro_microsswwds_79_tfmi_vin_sel, AV209Cro_microsswwds_80_tfmi_aak, AV210Cro_microsswwds_81_tfmi_aak_to, AV212Cro_microsswwds_83_tfmi_siifecha, AV213Cro_microsswwds_84_tfmi_siifecha_to, AV214Cro_microsswwds_85_tfmi_fechacarga, AV215Cro_microsswwds_86_tfmi_fechacarga_to, lV216Cro_microsswwds_87_tfmi_horacarga, AV217Cro_microsswwds_88_tfmi_horacarga_sel});
         // Status 101 marks the end of the rows. An empty result writes no data lines, leaving
         // only the header.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row's values arrive in the single-element buffers that getResults fills. They
            // are copied into the A fields that the column loop reads, together with the n flags
            // that record whether each column was null.
            A1109Mi_HoraCarga = P00B92_A1109Mi_HoraCarga[0];
            n1109Mi_HoraCarga = P00B92_n1109Mi_HoraCarga[0];
            A1108Mi_FechaCarga = P00B92_A1108Mi_FechaCarga[0];
            n1108Mi_FechaCarga = P00B92_n1108Mi_FechaCarga[0];
            A1091Mi_SIIFecha = P00B92_A1091Mi_SIIFecha[0];
            n1091Mi_SIIFecha = P00B92_n1091Mi_SIIFecha[0];
            A1110Mi_Homologado = P00B92_A1110Mi_Homologado[0];
            n1110Mi_Homologado = P00B92_n1110Mi_Homologado[0];
            A1107Mi_Aak = P00B92_A1107Mi_Aak[0];
            n1107Mi_Aak = P00B92_n1107Mi_Aak[0];
            A1100Mi_Vin = P00B92_A1100Mi_Vin[0];
            n1100Mi_Vin = P00B92_n1100Mi_Vin[0];
            A1083Mi_Correo = P00B92_A1083Mi_Correo[0];
            n1083Mi_Correo = P00B92_n1083Mi_Correo[0];
            A1081Mi_Apellidos = P00B92_A1081Mi_Apellidos[0];
            n1081Mi_Apellidos = P00B92_n1081Mi_Apellidos[0];
            A1080Mi_Nombres = P00B92_A1080Mi_Nombres[0];
            n1080Mi_Nombres = P00B92_n1080Mi_Nombres[0];
            A1077Mi_Rut = P00B92_A1077Mi_Rut[0];
            n1077Mi_Rut = P00B92_n1077Mi_Rut[0];
            // Mi_HDL, Mi_SIIFolio, Mi_Number, Mi_Type and tbCountry come without null flags,
            // because getResults reads no wasNull for them.
            A1076Mi_HDL = P00B92_A1076Mi_HDL[0];
            A1075Mi_SIIFolio = P00B92_A1075Mi_SIIFolio[0];
            A1074Mi_Number = P00B92_A1074Mi_Number[0];
            A1073Mi_Type = P00B92_A1073Mi_Type[0];
            A1tbCountry = P00B92_A1tbCountry[0];
            // The 26 extra columns from S141 are copied here, each with its null flag.
            A1078Mi_Empresa = P00B92_A1078Mi_Empresa[0];
            n1078Mi_Empresa = P00B92_n1078Mi_Empresa[0];
            A1079Mi_HDLNombre = P00B92_A1079Mi_HDLNombre[0];
            n1079Mi_HDLNombre = P00B92_n1079Mi_HDLNombre[0];
            A1082Mi_Giro = P00B92_A1082Mi_Giro[0];
            n1082Mi_Giro = P00B92_n1082Mi_Giro[0];
            A1084Mi_Fono = P00B92_A1084Mi_Fono[0];
            n1084Mi_Fono = P00B92_n1084Mi_Fono[0];
            A1085Mi_Celular = P00B92_A1085Mi_Celular[0];
            n1085Mi_Celular = P00B92_n1085Mi_Celular[0];
            A1086Mi_Direccion = P00B92_A1086Mi_Direccion[0];
            n1086Mi_Direccion = P00B92_n1086Mi_Direccion[0];
            A1087Mi_Tratamiento = P00B92_A1087Mi_Tratamiento[0];
            n1087Mi_Tratamiento = P00B92_n1087Mi_Tratamiento[0];
            A1088Mi_Comuna = P00B92_A1088Mi_Comuna[0];
            n1088Mi_Comuna = P00B92_n1088Mi_Comuna[0];
            A1089Mi_Ciudad = P00B92_A1089Mi_Ciudad[0];
            n1089Mi_Ciudad = P00B92_n1089Mi_Ciudad[0];
            A1090Mi_SIICodigo = P00B92_A1090Mi_SIICodigo[0];
            n1090Mi_SIICodigo = P00B92_n1090Mi_SIICodigo[0];
            A1092Mi_Descuento = P00B92_A1092Mi_Descuento[0];
            n1092Mi_Descuento = P00B92_n1092Mi_Descuento[0];
            A1093Mi_Neto = P00B92_A1093Mi_Neto[0];
            n1093Mi_Neto = P00B92_n1093Mi_Neto[0];
            A1094Mi_Iva = P00B92_A1094Mi_Iva[0];
            n1094Mi_Iva = P00B92_n1094Mi_Iva[0];
            A1095Mi_Bruto = P00B92_A1095Mi_Bruto[0];
            n1095Mi_Bruto = P00B92_n1095Mi_Bruto[0];
            A1096Mi_Contacto = P00B92_A1096Mi_Contacto[0];
            n1096Mi_Contacto = P00B92_n1096Mi_Contacto[0];
            A1097Mi_Asesor = P00B92_A1097Mi_Asesor[0];
            n1097Mi_Asesor = P00B92_n1097Mi_Asesor[0];
            A1098Mi_Estado = P00B92_A1098Mi_Estado[0];
            n1098Mi_Estado = P00B92_n1098Mi_Estado[0];
            A1099Mi_CarAdvisor = P00B92_A1099Mi_CarAdvisor[0];
            n1099Mi_CarAdvisor = P00B92_n1099Mi_CarAdvisor[0];
            A1101Mi_Servicio = P00B92_A1101Mi_Servicio[0];
            n1101Mi_Servicio = P00B92_n1101Mi_Servicio[0];
            A1102Mi_Kilometraje = P00B92_A1102Mi_Kilometraje[0];
            n1102Mi_Kilometraje = P00B92_n1102Mi_Kilometraje[0];
            A1103Mi_Patente = P00B92_A1103Mi_Patente[0];
            n1103Mi_Patente = P00B92_n1103Mi_Patente[0];
            A1104Mi_Marca = P00B92_A1104Mi_Marca[0];
            n1104Mi_Marca = P00B92_n1104Mi_Marca[0];
            A1105Mi_Modelo = P00B92_A1105Mi_Modelo[0];
            n1105Mi_Modelo = P00B92_n1105Mi_Modelo[0];
            A1106Mi_Version = P00B92_A1106Mi_Version[0];
            n1106Mi_Version = P00B92_n1106Mi_Version[0];
            A1199Mi_SeccionBase = P00B92_A1199Mi_SeccionBase[0];
            n1199Mi_SeccionBase = P00B92_n1199Mi_SeccionBase[0];
            A1200Mi_TipoFacturacion = P00B92_A1200Mi_TipoFacturacion[0];
            n1200Mi_TipoFacturacion = P00B92_n1200Mi_TipoFacturacion[0];
            // Each row builds its line from empty, so nothing carries over from the previous row.
            AV15TextFileLine = "";
            // The count of visible values written so far starts again too, so the row's first
            // value gets no leading ';' and every later one gets exactly one.
            AV25VisibleColumnCount = 0;
            // S172 is a hook that runs before each row's values, and as shown it only clears
            // returnInSub. The check closes the cursor and returns with returnInSub still set, so
            // executePrivate would stop the export.
            S172 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // 1-based walk over the sorted columns from S141.
            AV218GXV2 = 1;
            while ( AV218GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV218GXV2));
               // Hidden columns produce nothing, not even a separator, just as in the header.
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A separator goes before every visible value but the first, counted whether or
                  // not the earlier values are blank, so each value stays under its header cell.
                  if ( AV25VisibleColumnCount > 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // The column name picks the record field. Names are compared exactly, so a
                  // column whose name matches no branch still gets its separator and is counted,
                  // leaving an empty cell.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // Text values have ';' replaced by ',' so they cannot split the line. The
                     // result goes through wwp_export_securetext, and its out value is appended.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Type") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1073Mi_Type, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Number") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1074Mi_Number, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIIFolio") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1075Mi_SIIFolio, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_HDL") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1076Mi_HDL, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Rut") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1077Mi_Rut, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Nombres") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1080Mi_Nombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Apellidos") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1081Mi_Apellidos, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Correo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1083Mi_Correo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Vin") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1100Mi_Vin, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Aak") == 0 )
                  {
                     // Numbers are written with StringUtil.Str at a fixed length with no decimals,
                     // here length 4. The n flag is not consulted here.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1107Mi_Aak), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Homologado") == 0 )
                  {
                     // Length 1, no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIIFecha") == 0 )
                  {
                     // Dates are written with format code 2 and '/' as separator, the same code
                     // used when S131 and S201 parse date filters.
                     AV15TextFileLine += context.localUtil.DToC( A1091Mi_SIIFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_FechaCarga") == 0 )
                  {
                     // Same date format for Mi_FechaCarga.
                     AV15TextFileLine += context.localUtil.DToC( A1108Mi_FechaCarga, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_HoraCarga") == 0 )
                  {
                     // The time is written as text, like the other string fields.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1109Mi_HoraCarga, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Empresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1078Mi_Empresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_HDLNombre") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1079Mi_HDLNombre, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Giro") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1082Mi_Giro, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Fono") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1084Mi_Fono, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Celular") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1085Mi_Celular, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Direccion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1086Mi_Direccion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Tratamiento") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1087Mi_Tratamiento, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Comuna") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1088Mi_Comuna, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Ciudad") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1089Mi_Ciudad, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_SIICodigo") == 0 )
                  {
                     // Length 3, no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1090Mi_SIICodigo), 3, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Descuento") == 0 )
                  {
                     // Amounts use length 12 with no decimals; the same width applies to Neto, Iva
                     // and Bruto below.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1092Mi_Descuento), 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Neto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1093Mi_Neto), 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Iva") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1094Mi_Iva), 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Bruto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1095Mi_Bruto), 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Contacto") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1096Mi_Contacto, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Asesor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1097Mi_Asesor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Estado") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1098Mi_Estado, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_CarAdvisor") == 0 )
                  {
                     // Length 1, no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1099Mi_CarAdvisor), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Servicio") == 0 )
                  {
                     // Chr(10) is the line feed. Replacing it with a space keeps a multi-line
                     // Mi_Servicio value on one output line; it is the only field treated this
                     // way.
                     AV51NewLine = StringUtil.Chr( 10);
                     GXt_char2 = AV15TextFileLine;
                     // The ';' replacement runs first and the line-feed replacement second; both
                     // happen before wwp_export_securetext sees the value.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( StringUtil.StringReplace( A1101Mi_Servicio, ";", ","), AV51NewLine, " "), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Kilometraje") == 0 )
                  {
                     // Length 7, no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1102Mi_Kilometraje), 7, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Patente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1103Mi_Patente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Marca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1104Mi_Marca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Modelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1105Mi_Modelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_Version") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1106Mi_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_SeccionBase") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1199Mi_SeccionBase, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "Mi_TipoFacturacion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1200Mi_TipoFacturacion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  // The count rises for every visible column, whatever its value, and the
                  // separator test above relies on that.
                  AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
               }
               AV218GXV2 = (int)(AV218GXV2+1);
            }
            // S182 is a hook that runs after each row's values. Like S172 it only clears
            // returnInSub, and the check after it mirrors the one after S172.
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The finished row is written with WriteLine, one row per line.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // Advances the cursor; after the last row the loop test sees status 101.
            pr_default.readNext(0);
         }
         // The cursor is closed on the normal exit as well as on the early exits inside the loop.
         pr_default.close(0);
      }

      /// <summary>
      /// PRINTFOOTER: closes the file and checks its status. If there is no error, it adds the
      /// download headers and the file itself to the response.
      /// </summary>
      protected void S191( )
      {
         /* 'PRINTFOOTER' Routine */
         returnInSub = false;
         // The file is closed first, so it is no longer open for writing when it is handed to
         // AddFile.
         AV11TextFile.Close();
         // On a close error, S121 puts the error text into the response and the file is not
         // attached.
         S121 ();
         if (returnInSub) return;
         // 0 means the close succeeded.
         if ( AV11TextFile.ErrCode == 0 )
         {
            // Ajax requests get no Content-Type or Content-Disposition header, but the file is
            // still added to the response.
            if ( ! context.isAjaxRequest( ) )
            {
               AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
            }
            if ( ! context.isAjaxRequest( ) )
            {
               // The download is named CRO_MicrossWWExportCSV.csv, without the random number used
               // in the server-side name.
               AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=CRO_MicrossWWExportCSV.csv");
            }
            // GetAbsoluteName gives the full server path of the file that S111 created.
            AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
         }
      }

      /// <summary>
      /// CHECKSTATUS: called after every file operation. On a non-zero ErrCode it clears the file
      /// name, closes the file, adds the error description to the response, sets nUserReturn,
      /// follows any pending redirect and sets returnInSub, so its caller and then executePrivate
      /// stop. With ErrCode 0 it only clears returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
         if ( AV11TextFile.ErrCode != 0 )
         {
            // The file name is cleared so that the failed file's name is not kept.
            AV12Filename = "";
            // The description is taken before Close, which could change the file's error state.
            AV13ErrorMessage = AV11TextFile.ErrDescription;
            // The file is closed even though an operation on it failed, so the handle is released
            // before the request ends.
            AV11TextFile.Close();
            // The error text becomes the response content in place of the file.
            AV28HttpResponse.AddString(AV13ErrorMessage);
            context.nUserReturn = 1;
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            // Setting returnInSub is what makes every caller up the chain return.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// INITIALIZECOLUMNSSELECTOR: builds the default column list of 15 columns, all visible, in a
      /// fixed order. It then asks loadcolumnsselectorstate for a saved layout under the key
      /// CRO_MicrossWWColumnsSelector and, when one exists, passes it to
      /// wwp_columnselector_updatecolumns together with the defaults. S141 calls this only when the
      /// session holds no selector.
      /// </summary>
      protected void S151( )
      {
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // A fresh selector, so nothing from earlier state survives into the defaults.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call adds one visible column by column name and display name. These column names
         // are the ones S161 matches exactly, including the lower-case spelling of tbCountry.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "tbCountry", "", "Pais Código", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Type", "", "Tipo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Number", "", "Numero", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_SIIFolio", "", "SII Folio", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_HDL", "", "HDL", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Rut", "", "Rut", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Nombres", "", "Nombres", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Apellidos", "", "Apellidos", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Correo", "", "Correo", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Vin", "", "Vin", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Aak", "", "Aak", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_Homologado", "", "Homologado", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_SIIFecha", "", "SII Fecha", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_FechaCarga", "", "Fecha Carga", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector, "Mi_HoraCarga", "", "Hora Carga", true, "") ;
         GXt_char2 = AV21UserCustomValue;
         // The saved value comes back through an out parameter, carried by GXt_char2.
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "CRO_MicrossWWColumnsSelector", out  GXt_char2) ;
         AV21UserCustomValue = GXt_char2;
         // A blank or whitespace-only saved value means no saved layout, and the defaults stand.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
         {
            // The saved XML is loaded into the separate AV17ColumnsSelectorAux. Both selectors
            // then go by ref to the update procedure, which can change AV16ColumnsSelector.
            AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// LOADGRIDSTATEFROMSESSION: loads the grid state from the session if present, otherwise from
      /// loadgridstate under the same key. It takes the ordering, reads each named column filter
      /// into its field, and then calls S131 for the dynamic filters. Names that match no branch
      /// are ignored, and a filter missing from the state leaves its field at its initialize
      /// default.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATEFROMSESSION' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV20Session.Get("CRO_MicrossWWGridState"), "") == 0 )
         {
            // executeUdp returns the XML stored for the key, and it is loaded into the same
            // AV44GridState object.
            AV44GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp( "CRO_MicrossWWGridState"), null, "", "");
         }
         else
         {
            AV44GridState.FromXml(AV20Session.Get("CRO_MicrossWWGridState"), null, "", "");
         }
         // OrderedBy selects the ORDER BY column in the helper. Values 1 to 15 each name one
         // column, ascending, or with DESC when OrderedDsc is true. Any other value gives the
         // default order by tbCountry, Mi_Type, Mi_Number, Mi_SIIFolio and Mi_HDL.
         AV29OrderedBy = AV44GridState.gxTpr_Orderedby;
         AV30OrderedDsc = AV44GridState.gxTpr_Ordereddsc;
         AV219GXV3 = 1;
         // 1-based walk over the saved column filters. If a name appears twice, the later entry
         // wins because each match overwrites the field.
         while ( AV219GXV3 <= AV44GridState.gxTpr_Filtervalues.Count )
         {
            AV45GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV44GridState.gxTpr_Filtervalues.Item(AV219GXV3));
            if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // The plain entries hold text for a LIKE match, and the _SEL entries hold an exact
               // value. When a _SEL value is set, the helper uses equality and drops the LIKE
               // clause for that column.
               AV112TFtbCountry = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               // Overwrites the "CL" default from initialize only when the state has this entry.
               AV113TFtbCountry_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_TYPE") == 0 )
            {
               AV80TFMi_Type = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_TYPE_SEL") == 0 )
            {
               AV81TFMi_Type_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER") == 0 )
            {
               AV82TFMi_Number = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_NUMBER_SEL") == 0 )
            {
               AV83TFMi_Number_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO") == 0 )
            {
               AV84TFMi_SIIFolio = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_SIIFOLIO_SEL") == 0 )
            {
               AV85TFMi_SIIFolio_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_HDL") == 0 )
            {
               AV86TFMi_HDL = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_HDL_SEL") == 0 )
            {
               AV87TFMi_HDL_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_RUT") == 0 )
            {
               AV88TFMi_Rut = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_RUT_SEL") == 0 )
            {
               AV89TFMi_Rut_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES") == 0 )
            {
               AV90TFMi_Nombres = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_NOMBRES_SEL") == 0 )
            {
               AV91TFMi_Nombres_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS") == 0 )
            {
               AV92TFMi_Apellidos = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_APELLIDOS_SEL") == 0 )
            {
               AV93TFMi_Apellidos_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_CORREO") == 0 )
            {
               AV94TFMi_Correo = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_CORREO_SEL") == 0 )
            {
               AV95TFMi_Correo_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_VIN") == 0 )
            {
               AV96TFMi_Vin = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_VIN_SEL") == 0 )
            {
               AV97TFMi_Vin_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_AAK") == 0 )
            {
               // Aak is a range: Value is the lower bound and Valueto the upper. The helper skips
               // any bound of 0, so only non-zero bounds apply. Example: Value "5" and Valueto "0"
               // give Mi_Aak >= 5 with no upper limit.
               AV98TFMi_Aak = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
               AV99TFMi_Aak_To = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_HOMOLOGADO_SEL") == 0 )
            {
               // Homologado is a choice code: the helper adds Mi_Homologado = 1 for 1,
               // Mi_Homologado = 0 for 2, and nothing for any other value.
               AV52TFMi_Homologado_Sel = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_SIIFECHA") == 0 )
            {
               // Date ranges use format code 2; the helper leaves out each bound that equals
               // DateTime.MinValue after parsing.
               AV124TFMi_SIIFecha = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV125TFMi_SIIFecha_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_FECHACARGA") == 0 )
            {
               // Same range handling for Mi_FechaCarga.
               AV114TFMi_FechaCarga = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
               AV115TFMi_FechaCarga_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA") == 0 )
            {
               // The time column filter and its exact-value partner below work like the text
               // filters.
               AV116TFMi_HoraCarga = AV45GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFMI_HORACARGA_SEL") == 0 )
            {
               AV117TFMi_HoraCarga_Sel = AV45GridStateFilterValue.gxTpr_Value;
            }
            AV219GXV3 = (int)(AV219GXV3+1);
         }
         // The dynamic filters are read last, from the same AV44GridState.
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Empty hook run before each row's values; S161 checks returnInSub after calling it.
      /// </summary>
      protected void S172( )
      {
         /* 'PRINTLINESBEFORE' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Empty hook run after each row's values and before the line is written; S161 checks
      /// returnInSub after it too.
      /// </summary>
      protected void S182( )
      {
         /* 'PRINTLINESAFTER' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases the procedure's resources: first cursors, then base cleanup, then the
      /// connections, but only when this instance owns its context (IsMain), and finally ExitApp.
      /// It is reached from executePrivate's exits and again from webExecute.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Does no work; pr_default's cursor is closed inside S161.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field its starting value before a run. Most text fields start empty and dates
      /// start at DateTime.MinValue, which the query builder reads as no filter; the tbCountry
      /// fields starting at "CL" are the exceptions. It also creates the file object, session
      /// handle, response, state objects, and the data store provider bound to the row buffers.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV12Filename = "";
         // The file's base is the application's physical path; S111 supplies the name later.
         AV11TextFile = new GxFile(context.GetPhysicalPath());
         AV44GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV42GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV31DynamicFiltersSelector1 = "";
         // The dynamic tbCountry values start as "CL", but the helper uses them only when that
         // position's selector is TBCOUNTRY, and in that case S131 has already overwritten them.
         AV100tbCountry1 = "CL";
         AV59Mi_Type1 = "";
         AV53Mi_Number1 = "";
         AV46Mi_SIIFolio1 = "";
         AV60Mi_HDL1 = "";
         AV33Mi_Rut1 = "";
         AV61Mi_Nombres1 = "";
         AV62Mi_Apellidos1 = "";
         AV63Mi_Correo1 = "";
         AV54Mi_Vin1 = "";
         // Homologado dynamic values start at 0, which adds no condition.
         AV65Mi_Homologado1 = 0;
         // DateTime.MinValue is the "no date" marker that the helper tests before adding a date
         // clause.
         AV118Mi_SIIFecha1 = DateTime.MinValue;
         AV119Mi_SIIFecha_To1 = DateTime.MinValue;
         AV101Mi_FechaCarga1 = DateTime.MinValue;
         AV102Mi_FechaCarga_To1 = DateTime.MinValue;
         AV103Mi_HoraCarga1 = "";
         AV35DynamicFiltersSelector2 = "";
         AV104tbCountry2 = "CL";
         AV66Mi_Type2 = "";
         AV55Mi_Number2 = "";
         AV47Mi_SIIFolio2 = "";
         AV67Mi_HDL2 = "";
         AV37Mi_Rut2 = "";
         AV68Mi_Nombres2 = "";
         AV69Mi_Apellidos2 = "";
         AV70Mi_Correo2 = "";
         AV56Mi_Vin2 = "";
         AV72Mi_Homologado2 = 0;
         AV120Mi_SIIFecha2 = DateTime.MinValue;
         AV121Mi_SIIFecha_To2 = DateTime.MinValue;
         AV105Mi_FechaCarga2 = DateTime.MinValue;
         AV106Mi_FechaCarga_To2 = DateTime.MinValue;
         AV107Mi_HoraCarga2 = "";
         AV39DynamicFiltersSelector3 = "";
         AV108tbCountry3 = "CL";
         AV73Mi_Type3 = "";
         AV57Mi_Number3 = "";
         AV48Mi_SIIFolio3 = "";
         AV74Mi_HDL3 = "";
         AV41Mi_Rut3 = "";
         AV75Mi_Nombres3 = "";
         AV76Mi_Apellidos3 = "";
         AV77Mi_Correo3 = "";
         AV58Mi_Vin3 = "";
         AV79Mi_Homologado3 = 0;
         AV122Mi_SIIFecha3 = DateTime.MinValue;
         AV123Mi_SIIFecha_To3 = DateTime.MinValue;
         AV109Mi_FechaCarga3 = DateTime.MinValue;
         AV110Mi_FechaCarga_To3 = DateTime.MinValue;
         AV111Mi_HoraCarga3 = "";
         AV15TextFileLine = "";
         // Session handle used by S141 and S201 for the stored selector and grid state.
         AV20Session = context.GetSession();
         AV19ColumnsSelectorXML = "";
         // Empty selector used when the session supplies XML; S151 replaces the object when it
         // builds defaults.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV130Cro_microsswwds_1_dynamicfiltersselector1 = "";
         AV132Cro_microsswwds_3_tbcountry1 = "";
         AV133Cro_microsswwds_4_mi_type1 = "";
         AV134Cro_microsswwds_5_mi_number1 = "";
         AV135Cro_microsswwds_6_mi_siifolio1 = "";
         AV136Cro_microsswwds_7_mi_hdl1 = "";
         AV137Cro_microsswwds_8_mi_rut1 = "";
         AV138Cro_microsswwds_9_mi_nombres1 = "";
         AV139Cro_microsswwds_10_mi_apellidos1 = "";
         AV140Cro_microsswwds_11_mi_correo1 = "";
         AV141Cro_microsswwds_12_mi_vin1 = "";
         AV144Cro_microsswwds_15_mi_siifecha1 = DateTime.MinValue;
         AV145Cro_microsswwds_16_mi_siifecha_to1 = DateTime.MinValue;
         AV146Cro_microsswwds_17_mi_fechacarga1 = DateTime.MinValue;
         AV147Cro_microsswwds_18_mi_fechacarga_to1 = DateTime.MinValue;
         AV148Cro_microsswwds_19_mi_horacarga1 = "";
         AV150Cro_microsswwds_21_dynamicfiltersselector2 = "";
         AV152Cro_microsswwds_23_tbcountry2 = "";
         AV153Cro_microsswwds_24_mi_type2 = "";
         AV154Cro_microsswwds_25_mi_number2 = "";
         AV155Cro_microsswwds_26_mi_siifolio2 = "";
         AV156Cro_microsswwds_27_mi_hdl2 = "";
         AV157Cro_microsswwds_28_mi_rut2 = "";
         AV158Cro_microsswwds_29_mi_nombres2 = "";
         AV159Cro_microsswwds_30_mi_apellidos2 = "";
         AV160Cro_microsswwds_31_mi_correo2 = "";
         AV161Cro_microsswwds_32_mi_vin2 = "";
         AV164Cro_microsswwds_35_mi_siifecha2 = DateTime.MinValue;
         AV165Cro_microsswwds_36_mi_siifecha_to2 = DateTime.MinValue;
         AV166Cro_microsswwds_37_mi_fechacarga2 = DateTime.MinValue;
         AV167Cro_microsswwds_38_mi_fechacarga_to2 = DateTime.MinValue;
         AV168Cro_microsswwds_39_mi_horacarga2 = "";
         AV170Cro_microsswwds_41_dynamicfiltersselector3 = "";
         AV172Cro_microsswwds_43_tbcountry3 = "";
         AV173Cro_microsswwds_44_mi_type3 = "";
         AV174Cro_microsswwds_45_mi_number3 = "";
         AV175Cro_microsswwds_46_mi_siifolio3 = "";
         AV176Cro_microsswwds_47_mi_hdl3 = "";
         AV177Cro_microsswwds_48_mi_rut3 = "";
         AV178Cro_microsswwds_49_mi_nombres3 = "";
         AV179Cro_microsswwds_50_mi_apellidos3 = "";
         AV180Cro_microsswwds_51_mi_correo3 = "";
         AV181Cro_microsswwds_52_mi_vin3 = "";
         AV184Cro_microsswwds_55_mi_siifecha3 = DateTime.MinValue;
         AV185Cro_microsswwds_56_mi_siifecha_to3 = DateTime.MinValue;
         AV186Cro_microsswwds_57_mi_fechacarga3 = DateTime.MinValue;
         AV187Cro_microsswwds_58_mi_fechacarga_to3 = DateTime.MinValue;
         AV188Cro_microsswwds_59_mi_horacarga3 = "";
         AV189Cro_microsswwds_60_tftbcountry = "";
         // AV112TFtbCountry and AV113TFtbCountry_Sel start as "CL". Traced through S161, an
         // untouched AV113 becomes a non-empty _sel copy, so the query gains tbCountry = :value
         // and leaves out the LIKE clause on AV112.
         AV112TFtbCountry = "CL";
         AV190Cro_microsswwds_61_tftbcountry_sel = "";
         AV113TFtbCountry_Sel = "CL";
         AV191Cro_microsswwds_62_tfmi_type = "";
         AV80TFMi_Type = "";
         AV192Cro_microsswwds_63_tfmi_type_sel = "";
         AV81TFMi_Type_Sel = "";
         AV193Cro_microsswwds_64_tfmi_number = "";
         AV82TFMi_Number = "";
         AV194Cro_microsswwds_65_tfmi_number_sel = "";
         AV83TFMi_Number_Sel = "";
         AV195Cro_microsswwds_66_tfmi_siifolio = "";
         AV84TFMi_SIIFolio = "";
         AV196Cro_microsswwds_67_tfmi_siifolio_sel = "";
         AV85TFMi_SIIFolio_Sel = "";
         AV197Cro_microsswwds_68_tfmi_hdl = "";
         AV86TFMi_HDL = "";
         AV198Cro_microsswwds_69_tfmi_hdl_sel = "";
         AV87TFMi_HDL_Sel = "";
         AV199Cro_microsswwds_70_tfmi_rut = "";
         AV88TFMi_Rut = "";
         AV200Cro_microsswwds_71_tfmi_rut_sel = "";
         AV89TFMi_Rut_Sel = "";
         AV201Cro_microsswwds_72_tfmi_nombres = "";
         AV90TFMi_Nombres = "";
         AV202Cro_microsswwds_73_tfmi_nombres_sel = "";
         AV91TFMi_Nombres_Sel = "";
         AV203Cro_microsswwds_74_tfmi_apellidos = "";
         AV92TFMi_Apellidos = "";
         AV204Cro_microsswwds_75_tfmi_apellidos_sel = "";
         AV93TFMi_Apellidos_Sel = "";
         AV205Cro_microsswwds_76_tfmi_correo = "";
         AV94TFMi_Correo = "";
         AV206Cro_microsswwds_77_tfmi_correo_sel = "";
         AV95TFMi_Correo_Sel = "";
         AV207Cro_microsswwds_78_tfmi_vin = "";
         AV96TFMi_Vin = "";
         AV208Cro_microsswwds_79_tfmi_vin_sel = "";
         AV97TFMi_Vin_Sel = "";
         AV212Cro_microsswwds_83_tfmi_siifecha = DateTime.MinValue;
         AV124TFMi_SIIFecha = DateTime.MinValue;
         AV213Cro_microsswwds_84_tfmi_siifecha_to = DateTime.MinValue;
         AV125TFMi_SIIFecha_To = DateTime.MinValue;
         AV214Cro_microsswwds_85_tfmi_fechacarga = DateTime.MinValue;
         AV114TFMi_FechaCarga = DateTime.MinValue;
         AV215Cro_microsswwds_86_tfmi_fechacarga_to = DateTime.MinValue;
         AV115TFMi_FechaCarga_To = DateTime.MinValue;
         AV216Cro_microsswwds_87_tfmi_horacarga = "";
         AV116TFMi_HoraCarga = "";
         AV217Cro_microsswwds_88_tfmi_horacarga_sel = "";
         AV117TFMi_HoraCarga_Sel = "";
         // Command buffer field reset along with the others.
         scmdbuf = "";
         // LIKE pattern fields start empty and are rebuilt in S161 on every run.
         lV132Cro_microsswwds_3_tbcountry1 = "";
         lV133Cro_microsswwds_4_mi_type1 = "";
         lV134Cro_microsswwds_5_mi_number1 = "";
         lV135Cro_microsswwds_6_mi_siifolio1 = "";
         lV136Cro_microsswwds_7_mi_hdl1 = "";
         lV137Cro_microsswwds_8_mi_rut1 = "";
         lV138Cro_microsswwds_9_mi_nombres1 = "";
         lV139Cro_microsswwds_10_mi_apellidos1 = "";
         lV140Cro_microsswwds_11_mi_correo1 = "";
         lV141Cro_microsswwds_12_mi_vin1 = "";
         lV148Cro_microsswwds_19_mi_horacarga1 = "";
         lV152Cro_microsswwds_23_tbcountry2 = "";
         lV153Cro_microsswwds_24_mi_type2 = "";
         lV154Cro_microsswwds_25_mi_number2 = "";
         lV155Cro_microsswwds_26_mi_siifolio2 = "";
         lV156Cro_microsswwds_27_mi_hdl2 = "";
         lV157Cro_microsswwds_28_mi_rut2 = "";
         lV158Cro_microsswwds_29_mi_nombres2 = "";
         lV159Cro_microsswwds_30_mi_apellidos2 = "";
         lV160Cro_microsswwds_31_mi_correo2 = "";
         lV161Cro_microsswwds_32_mi_vin2 = "";
         lV168Cro_microsswwds_39_mi_horacarga2 = "";
         lV172Cro_microsswwds_43_tbcountry3 = "";
         lV173Cro_microsswwds_44_mi_type3 = "";
         lV174Cro_microsswwds_45_mi_number3 = "";
         lV175Cro_microsswwds_46_mi_siifolio3 = "";
         lV176Cro_microsswwds_47_mi_hdl3 = "";
         lV177Cro_microsswwds_48_mi_rut3 = "";
         lV178Cro_microsswwds_49_mi_nombres3 = "";
         lV179Cro_microsswwds_50_mi_apellidos3 = "";
         lV180Cro_microsswwds_51_mi_correo3 = "";
         lV181Cro_microsswwds_52_mi_vin3 = "";
         lV188Cro_microsswwds_59_mi_horacarga3 = "";
         lV189Cro_microsswwds_60_tftbcountry = "";
         lV191Cro_microsswwds_62_tfmi_type = "";
         lV193Cro_microsswwds_64_tfmi_number = "";
         lV195Cro_microsswwds_66_tfmi_siifolio = "";
         lV197Cro_microsswwds_68_tfmi_hdl = "";
         lV199Cro_microsswwds_70_tfmi_rut = "";
         lV201Cro_microsswwds_72_tfmi_nombres = "";
         lV203Cro_microsswwds_74_tfmi_apellidos = "";
         lV205Cro_microsswwds_76_tfmi_correo = "";
         lV207Cro_microsswwds_78_tfmi_vin = "";
         lV216Cro_microsswwds_87_tfmi_horacarga = "";
         // Current-row fields start empty until the first row is read.
         A1tbCountry = "";
         A1073Mi_Type = "";
         A1074Mi_Number = "";
         A1075Mi_SIIFolio = "";
         A1076Mi_HDL = "";
         A1077Mi_Rut = "";
         A1080Mi_Nombres = "";
         A1081Mi_Apellidos = "";
         A1083Mi_Correo = "";
         A1100Mi_Vin = "";
         A1091Mi_SIIFecha = DateTime.MinValue;
         A1108Mi_FechaCarga = DateTime.MinValue;
         A1109Mi_HoraCarga = "";
         // Single-element buffers: getResults writes each fetched row into slot 0, and S161 copies
         // the values out. Their types follow getResults: short for Homologado, Aak, SIICodigo and
         // CarAdvisor, int for Kilometraje, and long for the four amounts.
         P00B92_A1109Mi_HoraCarga = new string[] {""} ;
         P00B92_n1109Mi_HoraCarga = new bool[] {false} ;
         P00B92_A1108Mi_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00B92_n1108Mi_FechaCarga = new bool[] {false} ;
         P00B92_A1091Mi_SIIFecha = new DateTime[] {DateTime.MinValue} ;
         P00B92_n1091Mi_SIIFecha = new bool[] {false} ;
         P00B92_A1110Mi_Homologado = new short[1] ;
         P00B92_n1110Mi_Homologado = new bool[] {false} ;
         P00B92_A1107Mi_Aak = new short[1] ;
         P00B92_n1107Mi_Aak = new bool[] {false} ;
         P00B92_A1100Mi_Vin = new string[] {""} ;
         P00B92_n1100Mi_Vin = new bool[] {false} ;
         P00B92_A1083Mi_Correo = new string[] {""} ;
         P00B92_n1083Mi_Correo = new bool[] {false} ;
         P00B92_A1081Mi_Apellidos = new string[] {""} ;
         P00B92_n1081Mi_Apellidos = new bool[] {false} ;
         P00B92_A1080Mi_Nombres = new string[] {""} ;
         P00B92_n1080Mi_Nombres = new bool[] {false} ;
         P00B92_A1077Mi_Rut = new string[] {""} ;
         P00B92_n1077Mi_Rut = new bool[] {false} ;
         P00B92_A1076Mi_HDL = new string[] {""} ;
         P00B92_A1075Mi_SIIFolio = new string[] {""} ;
         P00B92_A1074Mi_Number = new string[] {""} ;
         P00B92_A1073Mi_Type = new string[] {""} ;
         P00B92_A1tbCountry = new string[] {""} ;
         P00B92_A1078Mi_Empresa = new string[] {""} ;
         P00B92_n1078Mi_Empresa = new bool[] {false} ;
         P00B92_A1079Mi_HDLNombre = new string[] {""} ;
         P00B92_n1079Mi_HDLNombre = new bool[] {false} ;
         P00B92_A1082Mi_Giro = new string[] {""} ;
         P00B92_n1082Mi_Giro = new bool[] {false} ;
         P00B92_A1084Mi_Fono = new string[] {""} ;
         P00B92_n1084Mi_Fono = new bool[] {false} ;
         P00B92_A1085Mi_Celular = new string[] {""} ;
         P00B92_n1085Mi_Celular = new bool[] {false} ;
         P00B92_A1086Mi_Direccion = new string[] {""} ;
         P00B92_n1086Mi_Direccion = new bool[] {false} ;
         P00B92_A1087Mi_Tratamiento = new string[] {""} ;
         P00B92_n1087Mi_Tratamiento = new bool[] {false} ;
         P00B92_A1088Mi_Comuna = new string[] {""} ;
         P00B92_n1088Mi_Comuna = new bool[] {false} ;
         P00B92_A1089Mi_Ciudad = new string[] {""} ;
         P00B92_n1089Mi_Ciudad = new bool[] {false} ;
         P00B92_A1090Mi_SIICodigo = new short[1] ;
         P00B92_n1090Mi_SIICodigo = new bool[] {false} ;
         P00B92_A1092Mi_Descuento = new long[1] ;
         P00B92_n1092Mi_Descuento = new bool[] {false} ;
         P00B92_A1093Mi_Neto = new long[1] ;
         P00B92_n1093Mi_Neto = new bool[] {false} ;
         P00B92_A1094Mi_Iva = new long[1] ;
         P00B92_n1094Mi_Iva = new bool[] {false} ;
         P00B92_A1095Mi_Bruto = new long[1] ;
         P00B92_n1095Mi_Bruto = new bool[] {false} ;
         P00B92_A1096Mi_Contacto = new string[] {""} ;
         P00B92_n1096Mi_Contacto = new bool[] {false} ;
         P00B92_A1097Mi_Asesor = new string[] {""} ;
         P00B92_n1097Mi_Asesor = new bool[] {false} ;
         P00B92_A1098Mi_Estado = new string[] {""} ;
         P00B92_n1098Mi_Estado = new bool[] {false} ;
         P00B92_A1099Mi_CarAdvisor = new short[1] ;
         P00B92_n1099Mi_CarAdvisor = new bool[] {false} ;
         P00B92_A1101Mi_Servicio = new string[] {""} ;
         P00B92_n1101Mi_Servicio = new bool[] {false} ;
         P00B92_A1102Mi_Kilometraje = new int[1] ;
         P00B92_n1102Mi_Kilometraje = new bool[] {false} ;
         P00B92_A1103Mi_Patente = new string[] {""} ;
         P00B92_n1103Mi_Patente = new bool[] {false} ;
         P00B92_A1104Mi_Marca = new string[] {""} ;
         P00B92_n1104Mi_Marca = new bool[] {false} ;
         P00B92_A1105Mi_Modelo = new string[] {""} ;
         P00B92_n1105Mi_Modelo = new bool[] {false} ;
         P00B92_A1106Mi_Version = new string[] {""} ;
         P00B92_n1106Mi_Version = new bool[] {false} ;
         P00B92_A1199Mi_SeccionBase = new string[] {""} ;
         P00B92_n1199Mi_SeccionBase = new bool[] {false} ;
         P00B92_A1200Mi_TipoFacturacion = new string[] {""} ;
         P00B92_n1200Mi_TipoFacturacion = new bool[] {false} ;
         A1078Mi_Empresa = "";
         A1079Mi_HDLNombre = "";
         A1082Mi_Giro = "";
         A1084Mi_Fono = "";
         A1085Mi_Celular = "";
         A1086Mi_Direccion = "";
         A1087Mi_Tratamiento = "";
         A1088Mi_Comuna = "";
         A1089Mi_Ciudad = "";
         A1096Mi_Contacto = "";
         A1097Mi_Asesor = "";
         A1098Mi_Estado = "";
         A1101Mi_Servicio = "";
         A1103Mi_Patente = "";
         A1104Mi_Marca = "";
         A1105Mi_Modelo = "";
         A1106Mi_Version = "";
         A1199Mi_SeccionBase = "";
         A1200Mi_TipoFacturacion = "";
         // Holds the line-feed character while Mi_Servicio is written.
         AV51NewLine = "";
         // Response object: S121 adds errors to it, and S191 adds headers and the file.
         AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV13ErrorMessage = "";
         AV21UserCustomValue = "";
         GXt_char2 = "";
         // Receives a saved layout in S151 before it is applied to AV16ColumnsSelector.
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV45GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The provider gets the helper class and, for cursor 0, the buffers in the order
         // getResults indexes buf: buf[0] is P00B92_A1109Mi_HoraCarga, buf[1] is its null flag,
         // and so on up to buf[76]. Reordering either list breaks the mapping.
         pr_default = new DataStoreProvider(context, new cro_microsswwexportcsv__default(),
            new Object[][] {
                new Object[] {
               P00B92_A1109Mi_HoraCarga, P00B92_n1109Mi_HoraCarga, P00B92_A1108Mi_FechaCarga, P00B92_n1108Mi_FechaCarga, P00B92_A1091Mi_SIIFecha, P00B92_n1091Mi_SIIFecha, P00B92_A1110Mi_Homologado, P00B92_n1110Mi_Homologado, P00B92_A1107Mi_Aak, P00B92_n1107Mi_Aak,
               P00B92_A1100Mi_Vin, P00B92_n1100Mi_Vin, P00B92_A1083Mi_Correo, P00B92_n1083Mi_Correo, P00B92_A1081Mi_Apellidos, P00B92_n1081Mi_Apellidos, P00B92_A1080Mi_Nombres, P00B92_n1080Mi_Nombres, P00B92_A1077Mi_Rut, P00B92_n1077Mi_Rut,
               P00B92_A1076Mi_HDL, P00B92_A1075Mi_SIIFolio, P00B92_A1074Mi_Number, P00B92_A1073Mi_Type, P00B92_A1tbCountry, P00B92_A1078Mi_Empresa, P00B92_n1078Mi_Empresa, P00B92_A1079Mi_HDLNombre, P00B92_n1079Mi_HDLNombre, P00B92_A1082Mi_Giro,
               P00B92_n1082Mi_Giro, P00B92_A1084Mi_Fono, P00B92_n1084Mi_Fono, P00B92_A1085Mi_Celular, P00B92_n1085Mi_Celular, P00B92_A1086Mi_Direccion, P00B92_n1086Mi_Direccion, P00B92_A1087Mi_Tratamiento, P00B92_n1087Mi_Tratamiento, P00B92_A1088Mi_Comuna,
               P00B92_n1088Mi_Comuna, P00B92_A1089Mi_Ciudad, P00B92_n1089Mi_Ciudad, P00B92_A1090Mi_SIICodigo, P00B92_n1090Mi_SIICodigo, P00B92_A1092Mi_Descuento, P00B92_n1092Mi_Descuento, P00B92_A1093Mi_Neto, P00B92_n1093Mi_Neto, P00B92_A1094Mi_Iva,
               P00B92_n1094Mi_Iva, P00B92_A1095Mi_Bruto, P00B92_n1095Mi_Bruto, P00B92_A1096Mi_Contacto, P00B92_n1096Mi_Contacto, P00B92_A1097Mi_Asesor, P00B92_n1097Mi_Asesor, P00B92_A1098Mi_Estado, P00B92_n1098Mi_Estado, P00B92_A1099Mi_CarAdvisor,
               P00B92_n1099Mi_CarAdvisor, P00B92_A1101Mi_Servicio, P00B92_n1101Mi_Servicio, P00B92_A1102Mi_Kilometraje, P00B92_n1102Mi_Kilometraje, P00B92_A1103Mi_Patente, P00B92_n1103Mi_Patente, P00B92_A1104Mi_Marca, P00B92_n1104Mi_Marca, P00B92_A1105Mi_Modelo,
               P00B92_n1105Mi_Modelo, P00B92_A1106Mi_Version, P00B92_n1106Mi_Version, P00B92_A1199Mi_SeccionBase, P00B92_n1199Mi_SeccionBase, P00B92_A1200Mi_TipoFacturacion, P00B92_n1200Mi_TipoFacturacion
               }
            }
         );
         // The context error code starts at 0 for the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Return code of the SetCookie call in webExecute.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// Parameter count tested by webExecute; 0 leads to reading the first request parameter.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Non-zero makes webExecute skip executePrivate.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Operator code of dynamic filter 1. For text, 0 is a prefix LIKE and 1 a contains LIKE. For
      /// dates, 0, 1, 2 and 3 are &lt;, =, &gt; and a From/To range. Aak supports 0 to 2 only.
      /// </summary>
      private short AV32DynamicFiltersOperator1 ;
      /// <summary>
      /// Dynamic Aak value; 0 means no Aak filter at that position.
      /// </summary>
      private short AV64Mi_Aak1 ;
      /// <summary>
      /// Dynamic Homologado value; 0 means no filter, and any other value gives an equality.
      /// </summary>
      private short AV65Mi_Homologado1 ;
      private short AV36DynamicFiltersOperator2 ;
      private short AV71Mi_Aak2 ;
      private short AV72Mi_Homologado2 ;
      private short AV40DynamicFiltersOperator3 ;
      private short AV78Mi_Aak3 ;
      private short AV79Mi_Homologado3 ;
      /// <summary>
      /// Copies passed to the query in S161, one per field read in S131 and S201.
      /// </summary>
      private short AV131Cro_microsswwds_2_dynamicfiltersoperator1 ;
      private short AV142Cro_microsswwds_13_mi_aak1 ;
      private short AV143Cro_microsswwds_14_mi_homologado1 ;
      private short AV151Cro_microsswwds_22_dynamicfiltersoperator2 ;
      private short AV162Cro_microsswwds_33_mi_aak2 ;
      private short AV163Cro_microsswwds_34_mi_homologado2 ;
      private short AV171Cro_microsswwds_42_dynamicfiltersoperator3 ;
      private short AV182Cro_microsswwds_53_mi_aak3 ;
      private short AV183Cro_microsswwds_54_mi_homologado3 ;
      /// <summary>
      /// Column-filter Aak bounds as bound to the query; a bound of 0 is left out.
      /// </summary>
      private short AV209Cro_microsswwds_80_tfmi_aak ;
      private short AV98TFMi_Aak ;
      private short AV210Cro_microsswwds_81_tfmi_aak_to ;
      private short AV99TFMi_Aak_To ;
      private short AV211Cro_microsswwds_82_tfmi_homologado_sel ;
      /// <summary>
      /// Homologado choice from the grid state: 1 or 2 add a clause, other values add none.
      /// </summary>
      private short AV52TFMi_Homologado_Sel ;
      private short A1107Mi_Aak ;
      private short A1110Mi_Homologado ;
      /// <summary>
      /// Ordering code from the grid state; see S201 for the values.
      /// </summary>
      private short AV29OrderedBy ;
      private short A1090Mi_SIICodigo ;
      private short A1099Mi_CarAdvisor ;
      /// <summary>
      /// Random part of the server-side file name.
      /// </summary>
      private int AV14Random ;
      /// <summary>
      /// Column index for the header loop in S141.
      /// </summary>
      private int AV128GXV1 ;
      private int A1102Mi_Kilometraje ;
      /// <summary>
      /// Column index for the row loop in S161.
      /// </summary>
      private int AV218GXV2 ;
      /// <summary>
      /// Filter index for the grid-state loop in S201.
      /// </summary>
      private int AV219GXV3 ;
      /// <summary>
      /// Row amounts held as long and written at length 12.
      /// </summary>
      private long A1092Mi_Descuento ;
      private long A1093Mi_Neto ;
      private long A1094Mi_Iva ;
      private long A1095Mi_Bruto ;
      /// <summary>
      /// Decides whether S161 writes a separator before the next visible value of the current row.
      /// </summary>
      private long AV25VisibleColumnCount ;
      /// <summary>
      /// Key recovered from the GX_SESSION_ID cookie.
      /// </summary>
      private String GXKey ;
      private String gxfirstwebparm ;
      /// <summary>
      /// Fixed-length dynamic text filters (tbCountry, VIN, time) whose patterns S161 pads to the
      /// column length.
      /// </summary>
      private String AV100tbCountry1 ;
      private String AV54Mi_Vin1 ;
      private String AV103Mi_HoraCarga1 ;
      private String AV104tbCountry2 ;
      private String AV56Mi_Vin2 ;
      private String AV107Mi_HoraCarga2 ;
      private String AV108tbCountry3 ;
      private String AV58Mi_Vin3 ;
      private String AV111Mi_HoraCarga3 ;
      private String AV132Cro_microsswwds_3_tbcountry1 ;
      private String AV141Cro_microsswwds_12_mi_vin1 ;
      private String AV148Cro_microsswwds_19_mi_horacarga1 ;
      private String AV152Cro_microsswwds_23_tbcountry2 ;
      private String AV161Cro_microsswwds_32_mi_vin2 ;
      private String AV168Cro_microsswwds_39_mi_horacarga2 ;
      private String AV172Cro_microsswwds_43_tbcountry3 ;
      private String AV181Cro_microsswwds_52_mi_vin3 ;
      private String AV188Cro_microsswwds_59_mi_horacarga3 ;
      private String AV189Cro_microsswwds_60_tftbcountry ;
      private String AV112TFtbCountry ;
      private String AV190Cro_microsswwds_61_tftbcountry_sel ;
      private String AV113TFtbCountry_Sel ;
      private String AV207Cro_microsswwds_78_tfmi_vin ;
      private String AV96TFMi_Vin ;
      private String AV208Cro_microsswwds_79_tfmi_vin_sel ;
      private String AV97TFMi_Vin_Sel ;
      private String AV216Cro_microsswwds_87_tfmi_horacarga ;
      private String AV116TFMi_HoraCarga ;
      private String AV217Cro_microsswwds_88_tfmi_horacarga_sel ;
      private String AV117TFMi_HoraCarga_Sel ;
      private String scmdbuf ;
      /// <summary>
      /// LIKE patterns built in S161 from the filter copies, bound as Char or VarChar according to
      /// getCursors.
      /// </summary>
      private String lV132Cro_microsswwds_3_tbcountry1 ;
      private String lV141Cro_microsswwds_12_mi_vin1 ;
      private String lV148Cro_microsswwds_19_mi_horacarga1 ;
      private String lV152Cro_microsswwds_23_tbcountry2 ;
      private String lV161Cro_microsswwds_32_mi_vin2 ;
      private String lV168Cro_microsswwds_39_mi_horacarga2 ;
      private String lV172Cro_microsswwds_43_tbcountry3 ;
      private String lV181Cro_microsswwds_52_mi_vin3 ;
      private String lV188Cro_microsswwds_59_mi_horacarga3 ;
      private String lV189Cro_microsswwds_60_tftbcountry ;
      private String lV207Cro_microsswwds_78_tfmi_vin ;
      private String lV216Cro_microsswwds_87_tfmi_horacarga ;
      /// <summary>
      /// Current-row values, copied from the buffers on each pass of the S161 loop.
      /// </summary>
      private String A1tbCountry ;
      private String A1100Mi_Vin ;
      private String A1109Mi_HoraCarga ;
      private String A1087Mi_Tratamiento ;
      private String A1098Mi_Estado ;
      private String A1104Mi_Marca ;
      /// <summary>
      /// Temporary that carries out values back from called procedures.
      /// </summary>
      private String GXt_char2 ;
      /// <summary>
      /// Dynamic date bounds; DateTime.MinValue means the bound is absent.
      /// </summary>
      private DateTime AV118Mi_SIIFecha1 ;
      private DateTime AV119Mi_SIIFecha_To1 ;
      private DateTime AV101Mi_FechaCarga1 ;
      private DateTime AV102Mi_FechaCarga_To1 ;
      private DateTime AV120Mi_SIIFecha2 ;
      private DateTime AV121Mi_SIIFecha_To2 ;
      private DateTime AV105Mi_FechaCarga2 ;
      private DateTime AV106Mi_FechaCarga_To2 ;
      private DateTime AV122Mi_SIIFecha3 ;
      private DateTime AV123Mi_SIIFecha_To3 ;
      private DateTime AV109Mi_FechaCarga3 ;
      private DateTime AV110Mi_FechaCarga_To3 ;
      private DateTime AV144Cro_microsswwds_15_mi_siifecha1 ;
      private DateTime AV145Cro_microsswwds_16_mi_siifecha_to1 ;
      private DateTime AV146Cro_microsswwds_17_mi_fechacarga1 ;
      private DateTime AV147Cro_microsswwds_18_mi_fechacarga_to1 ;
      private DateTime AV164Cro_microsswwds_35_mi_siifecha2 ;
      private DateTime AV165Cro_microsswwds_36_mi_siifecha_to2 ;
      private DateTime AV166Cro_microsswwds_37_mi_fechacarga2 ;
      private DateTime AV167Cro_microsswwds_38_mi_fechacarga_to2 ;
      private DateTime AV184Cro_microsswwds_55_mi_siifecha3 ;
      private DateTime AV185Cro_microsswwds_56_mi_siifecha_to3 ;
      private DateTime AV186Cro_microsswwds_57_mi_fechacarga3 ;
      private DateTime AV187Cro_microsswwds_58_mi_fechacarga_to3 ;
      private DateTime AV212Cro_microsswwds_83_tfmi_siifecha ;
      private DateTime AV124TFMi_SIIFecha ;
      private DateTime AV213Cro_microsswwds_84_tfmi_siifecha_to ;
      private DateTime AV125TFMi_SIIFecha_To ;
      private DateTime AV214Cro_microsswwds_85_tfmi_fechacarga ;
      private DateTime AV114TFMi_FechaCarga ;
      private DateTime AV215Cro_microsswwds_86_tfmi_fechacarga_to ;
      private DateTime AV115TFMi_FechaCarga_To ;
      private DateTime A1091Mi_SIIFecha ;
      private DateTime A1108Mi_FechaCarga ;
      /// <summary>
      /// Cleared by webExecute on a fresh entry.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Result of the functionality-key check; false skips the whole export.
      /// </summary>
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Stop signal between routines: each routine clears it on entry, S121 sets it on a file
      /// error, and callers return when it is set.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Enables position 2 in the query; only S131 sets it, and only when at least two dynamic
      /// filters exist.
      /// </summary>
      private bool AV34DynamicFiltersEnabled2 ;
      /// <summary>
      /// Enables position 3; set only when at least three dynamic filters exist.
      /// </summary>
      private bool AV38DynamicFiltersEnabled3 ;
      private bool AV149Cro_microsswwds_20_dynamicfiltersenabled2 ;
      private bool AV169Cro_microsswwds_40_dynamicfiltersenabled3 ;
      /// <summary>
      /// True adds DESC to the chosen ORDER BY column.
      /// </summary>
      private bool AV30OrderedDsc ;
      /// <summary>
      /// Null flags for the current row, filled from the wasNull reads in getResults.
      /// </summary>
      private bool n1109Mi_HoraCarga ;
      private bool n1108Mi_FechaCarga ;
      private bool n1091Mi_SIIFecha ;
      private bool n1110Mi_Homologado ;
      private bool n1107Mi_Aak ;
      private bool n1100Mi_Vin ;
      private bool n1083Mi_Correo ;
      private bool n1081Mi_Apellidos ;
      private bool n1080Mi_Nombres ;
      private bool n1077Mi_Rut ;
      private bool n1078Mi_Empresa ;
      private bool n1079Mi_HDLNombre ;
      private bool n1082Mi_Giro ;
      private bool n1084Mi_Fono ;
      private bool n1085Mi_Celular ;
      private bool n1086Mi_Direccion ;
      private bool n1087Mi_Tratamiento ;
      private bool n1088Mi_Comuna ;
      private bool n1089Mi_Ciudad ;
      private bool n1090Mi_SIICodigo ;
      private bool n1092Mi_Descuento ;
      private bool n1093Mi_Neto ;
      private bool n1094Mi_Iva ;
      private bool n1095Mi_Bruto ;
      private bool n1096Mi_Contacto ;
      private bool n1097Mi_Asesor ;
      private bool n1098Mi_Estado ;
      private bool n1099Mi_CarAdvisor ;
      private bool n1101Mi_Servicio ;
      private bool n1102Mi_Kilometraje ;
      private bool n1103Mi_Patente ;
      private bool n1104Mi_Marca ;
      private bool n1105Mi_Modelo ;
      private bool n1106Mi_Version ;
      private bool n1199Mi_SeccionBase ;
      private bool n1200Mi_TipoFacturacion ;
      /// <summary>
      /// Line being built, first for the header and then for each row.
      /// </summary>
      private String AV15TextFileLine ;
      /// <summary>
      /// Selector XML read from the session in S141.
      /// </summary>
      private String AV19ColumnsSelectorXML ;
      /// <summary>
      /// Saved column layout returned by loadcolumnsselectorstate.
      /// </summary>
      private String AV21UserCustomValue ;
      /// <summary>
      /// Server-side file name; S121 clears it on a file error.
      /// </summary>
      private String AV12Filename ;
      /// <summary>
      /// Selector name of dynamic filter 1, compared with upper-case names such as "MI_TYPE".
      /// </summary>
      private String AV31DynamicFiltersSelector1 ;
      private String AV59Mi_Type1 ;
      private String AV53Mi_Number1 ;
      private String AV46Mi_SIIFolio1 ;
      private String AV60Mi_HDL1 ;
      private String AV33Mi_Rut1 ;
      private String AV61Mi_Nombres1 ;
      private String AV62Mi_Apellidos1 ;
      private String AV63Mi_Correo1 ;
      private String AV35DynamicFiltersSelector2 ;
      private String AV66Mi_Type2 ;
      private String AV55Mi_Number2 ;
      private String AV47Mi_SIIFolio2 ;
      private String AV67Mi_HDL2 ;
      private String AV37Mi_Rut2 ;
      private String AV68Mi_Nombres2 ;
      private String AV69Mi_Apellidos2 ;
      private String AV70Mi_Correo2 ;
      private String AV39DynamicFiltersSelector3 ;
      private String AV73Mi_Type3 ;
      private String AV57Mi_Number3 ;
      private String AV48Mi_SIIFolio3 ;
      private String AV74Mi_HDL3 ;
      private String AV41Mi_Rut3 ;
      private String AV75Mi_Nombres3 ;
      private String AV76Mi_Apellidos3 ;
      private String AV77Mi_Correo3 ;
      private String AV130Cro_microsswwds_1_dynamicfiltersselector1 ;
      private String AV133Cro_microsswwds_4_mi_type1 ;
      private String AV134Cro_microsswwds_5_mi_number1 ;
      private String AV135Cro_microsswwds_6_mi_siifolio1 ;
      private String AV136Cro_microsswwds_7_mi_hdl1 ;
      private String AV137Cro_microsswwds_8_mi_rut1 ;
      private String AV138Cro_microsswwds_9_mi_nombres1 ;
      private String AV139Cro_microsswwds_10_mi_apellidos1 ;
      private String AV140Cro_microsswwds_11_mi_correo1 ;
      private String AV150Cro_microsswwds_21_dynamicfiltersselector2 ;
      private String AV153Cro_microsswwds_24_mi_type2 ;
      private String AV154Cro_microsswwds_25_mi_number2 ;
      private String AV155Cro_microsswwds_26_mi_siifolio2 ;
      private String AV156Cro_microsswwds_27_mi_hdl2 ;
      private String AV157Cro_microsswwds_28_mi_rut2 ;
      private String AV158Cro_microsswwds_29_mi_nombres2 ;
      private String AV159Cro_microsswwds_30_mi_apellidos2 ;
      private String AV160Cro_microsswwds_31_mi_correo2 ;
      private String AV170Cro_microsswwds_41_dynamicfiltersselector3 ;
      private String AV173Cro_microsswwds_44_mi_type3 ;
      private String AV174Cro_microsswwds_45_mi_number3 ;
      private String AV175Cro_microsswwds_46_mi_siifolio3 ;
      private String AV176Cro_microsswwds_47_mi_hdl3 ;
      private String AV177Cro_microsswwds_48_mi_rut3 ;
      private String AV178Cro_microsswwds_49_mi_nombres3 ;
      private String AV179Cro_microsswwds_50_mi_apellidos3 ;
      private String AV180Cro_microsswwds_51_mi_correo3 ;
      private String AV191Cro_microsswwds_62_tfmi_type ;
      private String AV80TFMi_Type ;
      private String AV192Cro_microsswwds_63_tfmi_type_sel ;
      private String AV81TFMi_Type_Sel ;
      private String AV193Cro_microsswwds_64_tfmi_number ;
      private String AV82TFMi_Number ;
      private String AV194Cro_microsswwds_65_tfmi_number_sel ;
      private String AV83TFMi_Number_Sel ;
      private String AV195Cro_microsswwds_66_tfmi_siifolio ;
      private String AV84TFMi_SIIFolio ;
      private String AV196Cro_microsswwds_67_tfmi_siifolio_sel ;
      private String AV85TFMi_SIIFolio_Sel ;
      private String AV197Cro_microsswwds_68_tfmi_hdl ;
      private String AV86TFMi_HDL ;
      private String AV198Cro_microsswwds_69_tfmi_hdl_sel ;
      private String AV87TFMi_HDL_Sel ;
      private String AV199Cro_microsswwds_70_tfmi_rut ;
      private String AV88TFMi_Rut ;
      private String AV200Cro_microsswwds_71_tfmi_rut_sel ;
      private String AV89TFMi_Rut_Sel ;
      private String AV201Cro_microsswwds_72_tfmi_nombres ;
      private String AV90TFMi_Nombres ;
      private String AV202Cro_microsswwds_73_tfmi_nombres_sel ;
      private String AV91TFMi_Nombres_Sel ;
      private String AV203Cro_microsswwds_74_tfmi_apellidos ;
      private String AV92TFMi_Apellidos ;
      private String AV204Cro_microsswwds_75_tfmi_apellidos_sel ;
      private String AV93TFMi_Apellidos_Sel ;
      private String AV205Cro_microsswwds_76_tfmi_correo ;
      private String AV94TFMi_Correo ;
      private String AV206Cro_microsswwds_77_tfmi_correo_sel ;
      private String AV95TFMi_Correo_Sel ;
      private String lV133Cro_microsswwds_4_mi_type1 ;
      private String lV134Cro_microsswwds_5_mi_number1 ;
      private String lV135Cro_microsswwds_6_mi_siifolio1 ;
      private String lV136Cro_microsswwds_7_mi_hdl1 ;
      private String lV137Cro_microsswwds_8_mi_rut1 ;
      private String lV138Cro_microsswwds_9_mi_nombres1 ;
      private String lV139Cro_microsswwds_10_mi_apellidos1 ;
      private String lV140Cro_microsswwds_11_mi_correo1 ;
      private String lV153Cro_microsswwds_24_mi_type2 ;
      private String lV154Cro_microsswwds_25_mi_number2 ;
      private String lV155Cro_microsswwds_26_mi_siifolio2 ;
      private String lV156Cro_microsswwds_27_mi_hdl2 ;
      private String lV157Cro_microsswwds_28_mi_rut2 ;
      private String lV158Cro_microsswwds_29_mi_nombres2 ;
      private String lV159Cro_microsswwds_30_mi_apellidos2 ;
      private String lV160Cro_microsswwds_31_mi_correo2 ;
      private String lV173Cro_microsswwds_44_mi_type3 ;
      private String lV174Cro_microsswwds_45_mi_number3 ;
      private String lV175Cro_microsswwds_46_mi_siifolio3 ;
      private String lV176Cro_microsswwds_47_mi_hdl3 ;
      private String lV177Cro_microsswwds_48_mi_rut3 ;
      private String lV178Cro_microsswwds_49_mi_nombres3 ;
      private String lV179Cro_microsswwds_50_mi_apellidos3 ;
      private String lV180Cro_microsswwds_51_mi_correo3 ;
      private String lV191Cro_microsswwds_62_tfmi_type ;
      private String lV193Cro_microsswwds_64_tfmi_number ;
      private String lV195Cro_microsswwds_66_tfmi_siifolio ;
      private String lV197Cro_microsswwds_68_tfmi_hdl ;
      private String lV199Cro_microsswwds_70_tfmi_rut ;
      private String lV201Cro_microsswwds_72_tfmi_nombres ;
      private String lV203Cro_microsswwds_74_tfmi_apellidos ;
      private String lV205Cro_microsswwds_76_tfmi_correo ;
      private String A1073Mi_Type ;
      private String A1074Mi_Number ;
      private String A1075Mi_SIIFolio ;
      private String A1076Mi_HDL ;
      private String A1077Mi_Rut ;
      private String A1080Mi_Nombres ;
      private String A1081Mi_Apellidos ;
      private String A1083Mi_Correo ;
      private String A1078Mi_Empresa ;
      private String A1079Mi_HDLNombre ;
      private String A1082Mi_Giro ;
      private String A1084Mi_Fono ;
      private String A1085Mi_Celular ;
      private String A1086Mi_Direccion ;
      private String A1088Mi_Comuna ;
      private String A1089Mi_Ciudad ;
      private String A1096Mi_Contacto ;
      private String A1097Mi_Asesor ;
      private String A1101Mi_Servicio ;
      private String A1103Mi_Patente ;
      private String A1105Mi_Modelo ;
      private String A1106Mi_Version ;
      private String A1199Mi_SeccionBase ;
      private String A1200Mi_TipoFacturacion ;
      /// <summary>
      /// Line-feed string set just before Mi_Servicio is written.
      /// </summary>
      private String AV51NewLine ;
      /// <summary>
      /// Error description captured by S121 before the file is closed.
      /// </summary>
      private String AV13ErrorMessage ;
      /// <summary>
      /// Session from which the grid state and column selector are read.
      /// </summary>
      private GeneXus.Http.IGxSession AV20Session ;
      /// <summary>
      /// Named data stores fetched by each constructor.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsEvvorioReport ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Data provider for cursor 0, built in initialize with the helper class.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-row buffers filled by getResults and read by S161.
      /// </summary>
      private string[] P00B92_A1109Mi_HoraCarga ;
      private bool[] P00B92_n1109Mi_HoraCarga ;
      private DateTime[] P00B92_A1108Mi_FechaCarga ;
      private bool[] P00B92_n1108Mi_FechaCarga ;
      private DateTime[] P00B92_A1091Mi_SIIFecha ;
      private bool[] P00B92_n1091Mi_SIIFecha ;
      private short[] P00B92_A1110Mi_Homologado ;
      private bool[] P00B92_n1110Mi_Homologado ;
      private short[] P00B92_A1107Mi_Aak ;
      private bool[] P00B92_n1107Mi_Aak ;
      private String[] P00B92_A1100Mi_Vin ;
      private bool[] P00B92_n1100Mi_Vin ;
      private String[] P00B92_A1083Mi_Correo ;
      private bool[] P00B92_n1083Mi_Correo ;
      private String[] P00B92_A1081Mi_Apellidos ;
      private bool[] P00B92_n1081Mi_Apellidos ;
      private String[] P00B92_A1080Mi_Nombres ;
      private bool[] P00B92_n1080Mi_Nombres ;
      private String[] P00B92_A1077Mi_Rut ;
      private bool[] P00B92_n1077Mi_Rut ;
      private String[] P00B92_A1076Mi_HDL ;
      private String[] P00B92_A1075Mi_SIIFolio ;
      private String[] P00B92_A1074Mi_Number ;
      private String[] P00B92_A1073Mi_Type ;
      private String[] P00B92_A1tbCountry ;
      private String[] P00B92_A1078Mi_Empresa ;
      private bool[] P00B92_n1078Mi_Empresa ;
      private String[] P00B92_A1079Mi_HDLNombre ;
      private bool[] P00B92_n1079Mi_HDLNombre ;
      private String[] P00B92_A1082Mi_Giro ;
      private bool[] P00B92_n1082Mi_Giro ;
      private String[] P00B92_A1084Mi_Fono ;
      private bool[] P00B92_n1084Mi_Fono ;
      private String[] P00B92_A1085Mi_Celular ;
      private bool[] P00B92_n1085Mi_Celular ;
      private String[] P00B92_A1086Mi_Direccion ;
      private bool[] P00B92_n1086Mi_Direccion ;
      private String[] P00B92_A1087Mi_Tratamiento ;
      private bool[] P00B92_n1087Mi_Tratamiento ;
      private String[] P00B92_A1088Mi_Comuna ;
      private bool[] P00B92_n1088Mi_Comuna ;
      private String[] P00B92_A1089Mi_Ciudad ;
      private bool[] P00B92_n1089Mi_Ciudad ;
      private short[] P00B92_A1090Mi_SIICodigo ;
      private bool[] P00B92_n1090Mi_SIICodigo ;
      private long[] P00B92_A1092Mi_Descuento ;
      private bool[] P00B92_n1092Mi_Descuento ;
      private long[] P00B92_A1093Mi_Neto ;
      private bool[] P00B92_n1093Mi_Neto ;
      private long[] P00B92_A1094Mi_Iva ;
      private bool[] P00B92_n1094Mi_Iva ;
      private long[] P00B92_A1095Mi_Bruto ;
      private bool[] P00B92_n1095Mi_Bruto ;
      private String[] P00B92_A1096Mi_Contacto ;
      private bool[] P00B92_n1096Mi_Contacto ;
      private String[] P00B92_A1097Mi_Asesor ;
      private bool[] P00B92_n1097Mi_Asesor ;
      private String[] P00B92_A1098Mi_Estado ;
      private bool[] P00B92_n1098Mi_Estado ;
      private short[] P00B92_A1099Mi_CarAdvisor ;
      private bool[] P00B92_n1099Mi_CarAdvisor ;
      private String[] P00B92_A1101Mi_Servicio ;
      private bool[] P00B92_n1101Mi_Servicio ;
      private int[] P00B92_A1102Mi_Kilometraje ;
      private bool[] P00B92_n1102Mi_Kilometraje ;
      private String[] P00B92_A1103Mi_Patente ;
      private bool[] P00B92_n1103Mi_Patente ;
      private String[] P00B92_A1104Mi_Marca ;
      private bool[] P00B92_n1104Mi_Marca ;
      private String[] P00B92_A1105Mi_Modelo ;
      private bool[] P00B92_n1105Mi_Modelo ;
      private String[] P00B92_A1106Mi_Version ;
      private bool[] P00B92_n1106Mi_Version ;
      private String[] P00B92_A1199Mi_SeccionBase ;
      private bool[] P00B92_n1199Mi_SeccionBase ;
      private String[] P00B92_A1200Mi_TipoFacturacion ;
      private bool[] P00B92_n1200Mi_TipoFacturacion ;
      /// <summary>
      /// Response that receives either the file or an error text.
      /// </summary>
      private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
      /// <summary>
      /// Output file, created in S111, written in S141 and S161, and closed in S191 or S121.
      /// </summary>
      private GxFile AV11TextFile ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Working column list: built or loaded in S141, sorted, and then walked by S161.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
      /// <summary>
      /// Holds a saved layout while S151 applies it.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
      /// <summary>
      /// Grid state read in S201 and S131.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV44GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV45GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV42GridStateDynamicFilter ;
   }

   /// <summary>
   /// Builds the SQL for cursor 0 at run time and reads its result columns. getDynamicStatement
   /// routes to conditional_P00B92, getCursors declares the parameters in the order S161 passes
   /// them to execute, and getResults copies each row into the buffers S161 reads.
   /// </summary>
   public class cro_microsswwexportcsv__default : DataStoreHelperBase
   {
      /// <summary>
      /// Builds the SELECT with only the conditions whose filter is set, then adds the ORDER BY. It
      /// returns the SQL text and a flags array: slot i belongs to the i-th parameter in getCursors
      /// and is set to 1 exactly when the clause naming that parameter was not added. The two
      /// Homologado column-filter clauses use literals and have no slot.
      /// </summary>
      protected Object[] conditional_P00B92( IGxContext context ,
                                             String AV130Cro_microsswwds_1_dynamicfiltersselector1 ,
                                             short AV131Cro_microsswwds_2_dynamicfiltersoperator1 ,
                                             String AV132Cro_microsswwds_3_tbcountry1 ,
                                             String AV133Cro_microsswwds_4_mi_type1 ,
                                             String AV134Cro_microsswwds_5_mi_number1 ,
                                             String AV135Cro_microsswwds_6_mi_siifolio1 ,
                                             String AV136Cro_microsswwds_7_mi_hdl1 ,
                                             String AV137Cro_microsswwds_8_mi_rut1 ,
                                             String AV138Cro_microsswwds_9_mi_nombres1 ,
                                             String AV139Cro_microsswwds_10_mi_apellidos1 ,
                                             String AV140Cro_microsswwds_11_mi_correo1 ,
                                             String AV141Cro_microsswwds_12_mi_vin1 ,
                                             short AV142Cro_microsswwds_13_mi_aak1 ,
                                             short AV143Cro_microsswwds_14_mi_homologado1 ,
                                             DateTime AV144Cro_microsswwds_15_mi_siifecha1 ,
                                             DateTime AV145Cro_microsswwds_16_mi_siifecha_to1 ,
                                             DateTime AV146Cro_microsswwds_17_mi_fechacarga1 ,
                                             DateTime AV147Cro_microsswwds_18_mi_fechacarga_to1 ,
                                             String AV148Cro_microsswwds_19_mi_horacarga1 ,
                                             bool AV149Cro_microsswwds_20_dynamicfiltersenabled2 ,
                                             String AV150Cro_microsswwds_21_dynamicfiltersselector2 ,
                                             short AV151Cro_microsswwds_22_dynamicfiltersoperator2 ,
                                             String AV152Cro_microsswwds_23_tbcountry2 ,
                                             String AV153Cro_microsswwds_24_mi_type2 ,
                                             String AV154Cro_microsswwds_25_mi_number2 ,
                                             String AV155Cro_microsswwds_26_mi_siifolio2 ,
                                             String AV156Cro_microsswwds_27_mi_hdl2 ,
                                             String AV157Cro_microsswwds_28_mi_rut2 ,
                                             String AV158Cro_microsswwds_29_mi_nombres2 ,
                                             String AV159Cro_microsswwds_30_mi_apellidos2 ,
                                             String AV160Cro_microsswwds_31_mi_correo2 ,
                                             String AV161Cro_microsswwds_32_mi_vin2 ,
                                             short AV162Cro_microsswwds_33_mi_aak2 ,
                                             short AV163Cro_microsswwds_34_mi_homologado2 ,
                                             DateTime AV164Cro_microsswwds_35_mi_siifecha2 ,
                                             DateTime AV165Cro_microsswwds_36_mi_siifecha_to2 ,
                                             DateTime AV166Cro_microsswwds_37_mi_fechacarga2 ,
                                             DateTime AV167Cro_microsswwds_38_mi_fechacarga_to2 ,
                                             String AV168Cro_microsswwds_39_mi_horacarga2 ,
                                             bool AV169Cro_microsswwds_40_dynamicfiltersenabled3 ,
                                             String AV170Cro_microsswwds_41_dynamicfiltersselector3 ,
                                             short AV171Cro_microsswwds_42_dynamicfiltersoperator3 ,
                                             String AV172Cro_microsswwds_43_tbcountry3 ,
                                             String AV173Cro_microsswwds_44_mi_type3 ,
                                             String AV174Cro_microsswwds_45_mi_number3 ,
                                             String AV175Cro_microsswwds_46_mi_siifolio3 ,
                                             String AV176Cro_microsswwds_47_mi_hdl3 ,
                                             String AV177Cro_microsswwds_48_mi_rut3 ,
                                             String AV178Cro_microsswwds_49_mi_nombres3 ,
                                             String AV179Cro_microsswwds_50_mi_apellidos3 ,
                                             String AV180Cro_microsswwds_51_mi_correo3 ,
                                             String AV181Cro_microsswwds_52_mi_vin3 ,
                                             short AV182Cro_microsswwds_53_mi_aak3 ,
                                             short AV183Cro_microsswwds_54_mi_homologado3 ,
                                             DateTime AV184Cro_microsswwds_55_mi_siifecha3 ,
                                             DateTime AV185Cro_microsswwds_56_mi_siifecha_to3 ,
                                             DateTime AV186Cro_microsswwds_57_mi_fechacarga3 ,
                                             DateTime AV187Cro_microsswwds_58_mi_fechacarga_to3 ,
                                             String AV188Cro_microsswwds_59_mi_horacarga3 ,
                                             String AV190Cro_microsswwds_61_tftbcountry_sel ,
                                             String AV189Cro_microsswwds_60_tftbcountry ,
                                             String AV192Cro_microsswwds_63_tfmi_type_sel ,
                                             String AV191Cro_microsswwds_62_tfmi_type ,
                                             String AV194Cro_microsswwds_65_tfmi_number_sel ,
                                             String AV193Cro_microsswwds_64_tfmi_number ,
                                             String AV196Cro_microsswwds_67_tfmi_siifolio_sel ,
                                             String AV195Cro_microsswwds_66_tfmi_siifolio ,
                                             String AV198Cro_microsswwds_69_tfmi_hdl_sel ,
                                             String AV197Cro_microsswwds_68_tfmi_hdl ,
                                             String AV200Cro_microsswwds_71_tfmi_rut_sel ,
                                             String AV199Cro_microsswwds_70_tfmi_rut ,
                                             String AV202Cro_microsswwds_73_tfmi_nombres_sel ,
                                             String AV201Cro_microsswwds_72_tfmi_nombres ,
                                             String AV204Cro_microsswwds_75_tfmi_apellidos_sel ,
                                             String AV203Cro_microsswwds_74_tfmi_apellidos ,
                                             String AV206Cro_microsswwds_77_tfmi_correo_sel ,
                                             String AV205Cro_microsswwds_76_tfmi_correo ,
                                             String AV208Cro_microsswwds_79_tfmi_vin_sel ,
                                             String AV207Cro_microsswwds_78_tfmi_vin ,
                                             short AV209Cro_microsswwds_80_tfmi_aak ,
                                             short AV210Cro_microsswwds_81_tfmi_aak_to ,
                                             short AV211Cro_microsswwds_82_tfmi_homologado_sel ,
                                             DateTime AV212Cro_microsswwds_83_tfmi_siifecha ,
                                             DateTime AV213Cro_microsswwds_84_tfmi_siifecha_to ,
                                             DateTime AV214Cro_microsswwds_85_tfmi_fechacarga ,
                                             DateTime AV215Cro_microsswwds_86_tfmi_fechacarga_to ,
                                             String AV217Cro_microsswwds_88_tfmi_horacarga_sel ,
                                             String AV216Cro_microsswwds_87_tfmi_horacarga ,
                                             String A1tbCountry ,
                                             String A1073Mi_Type ,
                                             String A1074Mi_Number ,
                                             String A1075Mi_SIIFolio ,
                                             String A1076Mi_HDL ,
                                             String A1077Mi_Rut ,
                                             String A1080Mi_Nombres ,
                                             String A1081Mi_Apellidos ,
                                             String A1083Mi_Correo ,
                                             String A1100Mi_Vin ,
                                             short A1107Mi_Aak ,
                                             short A1110Mi_Homologado ,
                                             DateTime A1091Mi_SIIFecha ,
                                             DateTime A1108Mi_FechaCarga ,
                                             String A1109Mi_HoraCarga ,
                                             short AV29OrderedBy ,
                                             bool AV30OrderedDsc )
      {
         // Collects the conditions that apply; AddWhere adds each one in turn.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         String scmdbuf;
         // 136 slots, one for each parameter declared in getCursors.
         short[] GXv_int1 = new short[136];
         Object[] GXv_Object2 = new Object[2];
         // The 41 selected columns are read by position in getResults, so adding, removing or
         // moving a column here needs the same change there.
         scmdbuf = "SELECT Mi_HoraCarga, Mi_FechaCarga, Mi_SIIFecha, Mi_Homologado, Mi_Aak, Mi_Vin, Mi_Correo, Mi_Apellidos, Mi_Nombres, Mi_Rut, Mi_HDL, Mi_SIIFolio, Mi_Number, Mi_Type, tbCountry, Mi_Empresa, Mi_HDLNombre, Mi_Giro, Mi_Fono, Mi_Celular, Mi_Direccion, Mi_Tratamiento, Mi_Comuna, Mi_Ciudad, Mi_SIICodigo, Mi_Descuento, Mi_Neto, Mi_Iva, Mi_Bruto, Mi_Contacto, Mi_Asesor, Mi_Estado, Mi_CarAdvisor, Mi_Servicio, Mi_Kilometraje, Mi_Patente, Mi_Marca, Mi_Modelo, Mi_Version, Mi_SeccionBase, Mi_TipoFacturacion FROM Micross";
         // Position-1 text filter, prefix form: the selector must match, the operator must be 0,
         // and the value must not be blank. Example: selector TBCOUNTRY, operator 0 and value "CL"
         // bind the pattern "CL%".
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_microsswwds_3_tbcountry1)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like :lV132Cro_microsswwds_3_tbcountry1)");
         }
         else
         {
            // No clause, so the matching parameter is flagged.
            GXv_int1[0] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Cro_microsswwds_3_tbcountry1)) ) )
         {
            // Operator 1 puts '%' in front, so the pattern can match anywhere in the value.
            AddWhere(sWhereString, "(tbCountry like '%' || :lV132Cro_microsswwds_3_tbcountry1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Cro_microsswwds_4_mi_type1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like :lV133Cro_microsswwds_4_mi_type1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_TYPE") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Cro_microsswwds_4_mi_type1)) ) )
         {
            // Example: Mi_Type value "AB" is bound as "AB%", and the clause matches any Mi_Type
            // that contains AB.
            AddWhere(sWhereString, "(Mi_Type like '%' || :lV133Cro_microsswwds_4_mi_type1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Cro_microsswwds_5_mi_number1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like :lV134Cro_microsswwds_5_mi_number1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_NUMBER") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Cro_microsswwds_5_mi_number1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like '%' || :lV134Cro_microsswwds_5_mi_number1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Cro_microsswwds_6_mi_siifolio1)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like :lV135Cro_microsswwds_6_mi_siifolio1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFOLIO") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Cro_microsswwds_6_mi_siifolio1)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like '%' || :lV135Cro_microsswwds_6_mi_siifolio1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Cro_microsswwds_7_mi_hdl1)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like :lV136Cro_microsswwds_7_mi_hdl1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_HDL") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Cro_microsswwds_7_mi_hdl1)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like '%' || :lV136Cro_microsswwds_7_mi_hdl1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_microsswwds_8_mi_rut1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like :lV137Cro_microsswwds_8_mi_rut1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_RUT") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Cro_microsswwds_8_mi_rut1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like '%' || :lV137Cro_microsswwds_8_mi_rut1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Cro_microsswwds_9_mi_nombres1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like :lV138Cro_microsswwds_9_mi_nombres1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_NOMBRES") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Cro_microsswwds_9_mi_nombres1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like '%' || :lV138Cro_microsswwds_9_mi_nombres1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_microsswwds_10_mi_apellidos1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like :lV139Cro_microsswwds_10_mi_apellidos1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_APELLIDOS") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Cro_microsswwds_10_mi_apellidos1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like '%' || :lV139Cro_microsswwds_10_mi_apellidos1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Cro_microsswwds_11_mi_correo1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like :lV140Cro_microsswwds_11_mi_correo1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_CORREO") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Cro_microsswwds_11_mi_correo1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like '%' || :lV140Cro_microsswwds_11_mi_correo1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // VIN patterns arrive padded to 17 characters, with both forms as for the other text
         // fields.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_microsswwds_12_mi_vin1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like :lV141Cro_microsswwds_12_mi_vin1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_VIN") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141Cro_microsswwds_12_mi_vin1)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like '%' || :lV141Cro_microsswwds_12_mi_vin1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // Aak: operator 0 gives <, 1 gives = and 2 gives >, and a value of 0 adds nothing
         // whatever the operator. There is no Aak clause for operator 3.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV142Cro_microsswwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak < :AV142Cro_microsswwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV142Cro_microsswwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak = :AV142Cro_microsswwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_AAK") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV142Cro_microsswwds_13_mi_aak1) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak > :AV142Cro_microsswwds_13_mi_aak1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Homologado ignores the operator: any non-zero value gives an equality.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV143Cro_microsswwds_14_mi_homologado1) ) )
         {
            AddWhere(sWhereString, "(Mi_Homologado = :AV143Cro_microsswwds_14_mi_homologado1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // Dates: operators 0, 1 and 2 give <, = and >. Operator 3 is a range, with >= the From
         // date and <= the To date, each added only when it is not DateTime.MinValue. Example:
         // operator 3 with only a From date gives Mi_SIIFecha >= From and no upper limit.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV144Cro_microsswwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha < :AV144Cro_microsswwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV144Cro_microsswwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha = :AV144Cro_microsswwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV144Cro_microsswwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha > :AV144Cro_microsswwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV144Cro_microsswwds_15_mi_siifecha1) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha >= :AV144Cro_microsswwds_15_mi_siifecha1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // The range's upper bound uses the separate To value and its own parameter slot.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_SIIFECHA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV145Cro_microsswwds_16_mi_siifecha_to1) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha <= :AV145Cro_microsswwds_16_mi_siifecha_to1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Mi_FechaCarga follows the same four date operators as Mi_SIIFecha.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV146Cro_microsswwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga < :AV146Cro_microsswwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV146Cro_microsswwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga = :AV146Cro_microsswwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV146Cro_microsswwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga > :AV146Cro_microsswwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV146Cro_microsswwds_17_mi_fechacarga1) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga >= :AV146Cro_microsswwds_17_mi_fechacarga1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_FECHACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV147Cro_microsswwds_18_mi_fechacarga_to1) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga <= :AV147Cro_microsswwds_18_mi_fechacarga_to1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // The time filter uses the same two LIKE forms as the text fields.
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Cro_microsswwds_19_mi_horacarga1)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like :lV148Cro_microsswwds_19_mi_horacarga1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV130Cro_microsswwds_1_dynamicfiltersselector1, "MI_HORACARGA") == 0 ) && ( AV131Cro_microsswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Cro_microsswwds_19_mi_horacarga1)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like '%' || :lV148Cro_microsswwds_19_mi_horacarga1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // Position 2 repeats position 1's rules, and every clause also requires the enabled flag
         // set by S131.
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_microsswwds_23_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like :lV152Cro_microsswwds_23_tbcountry2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Cro_microsswwds_23_tbcountry2)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like '%' || :lV152Cro_microsswwds_23_tbcountry2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Cro_microsswwds_24_mi_type2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like :lV153Cro_microsswwds_24_mi_type2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_TYPE") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Cro_microsswwds_24_mi_type2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like '%' || :lV153Cro_microsswwds_24_mi_type2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_microsswwds_25_mi_number2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like :lV154Cro_microsswwds_25_mi_number2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_NUMBER") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Cro_microsswwds_25_mi_number2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like '%' || :lV154Cro_microsswwds_25_mi_number2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_microsswwds_26_mi_siifolio2)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like :lV155Cro_microsswwds_26_mi_siifolio2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFOLIO") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Cro_microsswwds_26_mi_siifolio2)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like '%' || :lV155Cro_microsswwds_26_mi_siifolio2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_microsswwds_27_mi_hdl2)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like :lV156Cro_microsswwds_27_mi_hdl2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_HDL") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156Cro_microsswwds_27_mi_hdl2)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like '%' || :lV156Cro_microsswwds_27_mi_hdl2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_microsswwds_28_mi_rut2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like :lV157Cro_microsswwds_28_mi_rut2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_RUT") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Cro_microsswwds_28_mi_rut2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like '%' || :lV157Cro_microsswwds_28_mi_rut2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_microsswwds_29_mi_nombres2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like :lV158Cro_microsswwds_29_mi_nombres2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_NOMBRES") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Cro_microsswwds_29_mi_nombres2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like '%' || :lV158Cro_microsswwds_29_mi_nombres2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_microsswwds_30_mi_apellidos2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like :lV159Cro_microsswwds_30_mi_apellidos2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_APELLIDOS") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Cro_microsswwds_30_mi_apellidos2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like '%' || :lV159Cro_microsswwds_30_mi_apellidos2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_microsswwds_31_mi_correo2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like :lV160Cro_microsswwds_31_mi_correo2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_CORREO") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV160Cro_microsswwds_31_mi_correo2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like '%' || :lV160Cro_microsswwds_31_mi_correo2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_microsswwds_32_mi_vin2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like :lV161Cro_microsswwds_32_mi_vin2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_VIN") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161Cro_microsswwds_32_mi_vin2)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like '%' || :lV161Cro_microsswwds_32_mi_vin2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // Position-2 Aak, with the same three operators and the 0 rule.
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV162Cro_microsswwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak < :AV162Cro_microsswwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV162Cro_microsswwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak = :AV162Cro_microsswwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_AAK") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV162Cro_microsswwds_33_mi_aak2) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak > :AV162Cro_microsswwds_33_mi_aak2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV163Cro_microsswwds_34_mi_homologado2) ) )
         {
            AddWhere(sWhereString, "(Mi_Homologado = :AV163Cro_microsswwds_34_mi_homologado2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // Position-2 dates, with the same operators and range rule.
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV164Cro_microsswwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha < :AV164Cro_microsswwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV164Cro_microsswwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha = :AV164Cro_microsswwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV164Cro_microsswwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha > :AV164Cro_microsswwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV164Cro_microsswwds_35_mi_siifecha2) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha >= :AV164Cro_microsswwds_35_mi_siifecha2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_SIIFECHA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV165Cro_microsswwds_36_mi_siifecha_to2) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha <= :AV165Cro_microsswwds_36_mi_siifecha_to2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV166Cro_microsswwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga < :AV166Cro_microsswwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV166Cro_microsswwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga = :AV166Cro_microsswwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV166Cro_microsswwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga > :AV166Cro_microsswwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV166Cro_microsswwds_37_mi_fechacarga2) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga >= :AV166Cro_microsswwds_37_mi_fechacarga2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_FECHACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV167Cro_microsswwds_38_mi_fechacarga_to2) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga <= :AV167Cro_microsswwds_38_mi_fechacarga_to2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Cro_microsswwds_39_mi_horacarga2)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like :lV168Cro_microsswwds_39_mi_horacarga2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV149Cro_microsswwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Cro_microsswwds_21_dynamicfiltersselector2, "MI_HORACARGA") == 0 ) && ( AV151Cro_microsswwds_22_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV168Cro_microsswwds_39_mi_horacarga2)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like '%' || :lV168Cro_microsswwds_39_mi_horacarga2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // Position 3, gated on its own enabled flag.
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Cro_microsswwds_43_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like :lV172Cro_microsswwds_43_tbcountry3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Cro_microsswwds_43_tbcountry3)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like '%' || :lV172Cro_microsswwds_43_tbcountry3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_microsswwds_44_mi_type3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like :lV173Cro_microsswwds_44_mi_type3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_TYPE") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Cro_microsswwds_44_mi_type3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like '%' || :lV173Cro_microsswwds_44_mi_type3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_microsswwds_45_mi_number3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like :lV174Cro_microsswwds_45_mi_number3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_NUMBER") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Cro_microsswwds_45_mi_number3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like '%' || :lV174Cro_microsswwds_45_mi_number3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Cro_microsswwds_46_mi_siifolio3)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like :lV175Cro_microsswwds_46_mi_siifolio3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFOLIO") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Cro_microsswwds_46_mi_siifolio3)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like '%' || :lV175Cro_microsswwds_46_mi_siifolio3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Cro_microsswwds_47_mi_hdl3)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like :lV176Cro_microsswwds_47_mi_hdl3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_HDL") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Cro_microsswwds_47_mi_hdl3)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like '%' || :lV176Cro_microsswwds_47_mi_hdl3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Cro_microsswwds_48_mi_rut3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like :lV177Cro_microsswwds_48_mi_rut3)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_RUT") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Cro_microsswwds_48_mi_rut3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like '%' || :lV177Cro_microsswwds_48_mi_rut3)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Cro_microsswwds_49_mi_nombres3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like :lV178Cro_microsswwds_49_mi_nombres3)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_NOMBRES") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Cro_microsswwds_49_mi_nombres3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like '%' || :lV178Cro_microsswwds_49_mi_nombres3)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_microsswwds_50_mi_apellidos3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like :lV179Cro_microsswwds_50_mi_apellidos3)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_APELLIDOS") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179Cro_microsswwds_50_mi_apellidos3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like '%' || :lV179Cro_microsswwds_50_mi_apellidos3)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_microsswwds_51_mi_correo3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like :lV180Cro_microsswwds_51_mi_correo3)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_CORREO") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180Cro_microsswwds_51_mi_correo3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like '%' || :lV180Cro_microsswwds_51_mi_correo3)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_microsswwds_52_mi_vin3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like :lV181Cro_microsswwds_52_mi_vin3)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_VIN") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Cro_microsswwds_52_mi_vin3)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like '%' || :lV181Cro_microsswwds_52_mi_vin3)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // Position-3 Aak, with the same rules.
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV182Cro_microsswwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak < :AV182Cro_microsswwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV182Cro_microsswwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak = :AV182Cro_microsswwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_AAK") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV182Cro_microsswwds_53_mi_aak3) ) )
         {
            AddWhere(sWhereString, "(Mi_Aak > :AV182Cro_microsswwds_53_mi_aak3)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_HOMOLOGADO") == 0 ) && ( ! (0==AV183Cro_microsswwds_54_mi_homologado3) ) )
         {
            AddWhere(sWhereString, "(Mi_Homologado = :AV183Cro_microsswwds_54_mi_homologado3)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // Position-3 dates, with the same rules.
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV184Cro_microsswwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha < :AV184Cro_microsswwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV184Cro_microsswwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha = :AV184Cro_microsswwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV184Cro_microsswwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha > :AV184Cro_microsswwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Cro_microsswwds_55_mi_siifecha3) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha >= :AV184Cro_microsswwds_55_mi_siifecha3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_SIIFECHA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV185Cro_microsswwds_56_mi_siifecha_to3) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha <= :AV185Cro_microsswwds_56_mi_siifecha_to3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV186Cro_microsswwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga < :AV186Cro_microsswwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV186Cro_microsswwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga = :AV186Cro_microsswwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV186Cro_microsswwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga > :AV186Cro_microsswwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV186Cro_microsswwds_57_mi_fechacarga3) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga >= :AV186Cro_microsswwds_57_mi_fechacarga3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_FECHACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV187Cro_microsswwds_58_mi_fechacarga_to3) ) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga <= :AV187Cro_microsswwds_58_mi_fechacarga_to3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_microsswwds_59_mi_horacarga3)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like :lV188Cro_microsswwds_59_mi_horacarga3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV169Cro_microsswwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV170Cro_microsswwds_41_dynamicfiltersselector3, "MI_HORACARGA") == 0 ) && ( AV171Cro_microsswwds_42_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Cro_microsswwds_59_mi_horacarga3)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like '%' || :lV188Cro_microsswwds_59_mi_horacarga3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         // Column text filters: a non-blank _sel value gives equality and suppresses the LIKE on
         // the plain value; otherwise a non-blank plain value gives a prefix LIKE. Example: _sel
         // empty and plain "AB" give like "AB%", while _sel "ABC" gives = "ABC" whatever the plain
         // value is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_microsswwds_61_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Cro_microsswwds_60_tftbcountry)) ) )
         {
            AddWhere(sWhereString, "(tbCountry like :lV189Cro_microsswwds_60_tftbcountry)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // Equality on the exact selected value, bound without a '%'.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Cro_microsswwds_61_tftbcountry_sel))  )
         {
            AddWhere(sWhereString, "(tbCountry = :AV190Cro_microsswwds_61_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_microsswwds_63_tfmi_type_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Cro_microsswwds_62_tfmi_type)) ) )
         {
            AddWhere(sWhereString, "(Mi_Type like :lV191Cro_microsswwds_62_tfmi_type)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Cro_microsswwds_63_tfmi_type_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Type = :AV192Cro_microsswwds_63_tfmi_type_sel)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Cro_microsswwds_65_tfmi_number_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Cro_microsswwds_64_tfmi_number)) ) )
         {
            AddWhere(sWhereString, "(Mi_Number like :lV193Cro_microsswwds_64_tfmi_number)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Cro_microsswwds_65_tfmi_number_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Number = :AV194Cro_microsswwds_65_tfmi_number_sel)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV196Cro_microsswwds_67_tfmi_siifolio_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV195Cro_microsswwds_66_tfmi_siifolio)) ) )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio like :lV195Cro_microsswwds_66_tfmi_siifolio)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV196Cro_microsswwds_67_tfmi_siifolio_sel))  )
         {
            AddWhere(sWhereString, "(Mi_SIIFolio = :AV196Cro_microsswwds_67_tfmi_siifolio_sel)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_microsswwds_69_tfmi_hdl_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Cro_microsswwds_68_tfmi_hdl)) ) )
         {
            AddWhere(sWhereString, "(Mi_HDL like :lV197Cro_microsswwds_68_tfmi_hdl)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Cro_microsswwds_69_tfmi_hdl_sel))  )
         {
            AddWhere(sWhereString, "(Mi_HDL = :AV198Cro_microsswwds_69_tfmi_hdl_sel)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Cro_microsswwds_71_tfmi_rut_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Cro_microsswwds_70_tfmi_rut)) ) )
         {
            AddWhere(sWhereString, "(Mi_Rut like :lV199Cro_microsswwds_70_tfmi_rut)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Cro_microsswwds_71_tfmi_rut_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Rut = :AV200Cro_microsswwds_71_tfmi_rut_sel)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_microsswwds_73_tfmi_nombres_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Cro_microsswwds_72_tfmi_nombres)) ) )
         {
            AddWhere(sWhereString, "(Mi_Nombres like :lV201Cro_microsswwds_72_tfmi_nombres)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Cro_microsswwds_73_tfmi_nombres_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Nombres = :AV202Cro_microsswwds_73_tfmi_nombres_sel)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV204Cro_microsswwds_75_tfmi_apellidos_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Cro_microsswwds_74_tfmi_apellidos)) ) )
         {
            AddWhere(sWhereString, "(Mi_Apellidos like :lV203Cro_microsswwds_74_tfmi_apellidos)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Cro_microsswwds_75_tfmi_apellidos_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Apellidos = :AV204Cro_microsswwds_75_tfmi_apellidos_sel)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_microsswwds_77_tfmi_correo_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Cro_microsswwds_76_tfmi_correo)) ) )
         {
            AddWhere(sWhereString, "(Mi_Correo like :lV205Cro_microsswwds_76_tfmi_correo)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Cro_microsswwds_77_tfmi_correo_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Correo = :AV206Cro_microsswwds_77_tfmi_correo_sel)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_microsswwds_79_tfmi_vin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Cro_microsswwds_78_tfmi_vin)) ) )
         {
            AddWhere(sWhereString, "(Mi_Vin like :lV207Cro_microsswwds_78_tfmi_vin)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Cro_microsswwds_79_tfmi_vin_sel))  )
         {
            AddWhere(sWhereString, "(Mi_Vin = :AV208Cro_microsswwds_79_tfmi_vin_sel)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         // Aak range bounds: each non-zero bound adds one side, >= for the lower bound and <= for
         // the upper.
         if ( ! (0==AV209Cro_microsswwds_80_tfmi_aak) )
         {
            AddWhere(sWhereString, "(Mi_Aak >= :AV209Cro_microsswwds_80_tfmi_aak)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( ! (0==AV210Cro_microsswwds_81_tfmi_aak_to) )
         {
            AddWhere(sWhereString, "(Mi_Aak <= :AV210Cro_microsswwds_81_tfmi_aak_to)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         // The Homologado choice uses literals, so it has no parameter and no flag slot: 1 gives =
         // 1, 2 gives = 0, and any other value adds nothing.
         if ( AV211Cro_microsswwds_82_tfmi_homologado_sel == 1 )
         {
            AddWhere(sWhereString, "(Mi_Homologado = 1)");
         }
         if ( AV211Cro_microsswwds_82_tfmi_homologado_sel == 2 )
         {
            AddWhere(sWhereString, "(Mi_Homologado = 0)");
         }
         // Date range bounds, each left out when it equals DateTime.MinValue.
         if ( ! (DateTime.MinValue==AV212Cro_microsswwds_83_tfmi_siifecha) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha >= :AV212Cro_microsswwds_83_tfmi_siifecha)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( ! (DateTime.MinValue==AV213Cro_microsswwds_84_tfmi_siifecha_to) )
         {
            AddWhere(sWhereString, "(Mi_SIIFecha <= :AV213Cro_microsswwds_84_tfmi_siifecha_to)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         if ( ! (DateTime.MinValue==AV214Cro_microsswwds_85_tfmi_fechacarga) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga >= :AV214Cro_microsswwds_85_tfmi_fechacarga)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         if ( ! (DateTime.MinValue==AV215Cro_microsswwds_86_tfmi_fechacarga_to) )
         {
            AddWhere(sWhereString, "(Mi_FechaCarga <= :AV215Cro_microsswwds_86_tfmi_fechacarga_to)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         // Time column filter, following the same pattern as the text ones.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_microsswwds_88_tfmi_horacarga_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_microsswwds_87_tfmi_horacarga)) ) )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga like :lV216Cro_microsswwds_87_tfmi_horacarga)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_microsswwds_88_tfmi_horacarga_sel))  )
         {
            AddWhere(sWhereString, "(Mi_HoraCarga = :AV217Cro_microsswwds_88_tfmi_horacarga_sel)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         // sWhereString holds what AddWhere built from the applied conditions, and it is appended
         // after FROM Micross.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY: OrderedBy values 1 to 15 pick one column, in the same order as the default
         // columns in S151, and OrderedDsc adds DESC. Example: OrderedBy 6 with OrderedDsc true
         // gives ORDER BY Mi_Rut DESC.
         if ( ( AV29OrderedBy == 1 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY tbCountry";
         }
         else if ( ( AV29OrderedBy == 1 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY tbCountry DESC";
         }
         else if ( ( AV29OrderedBy == 2 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Type";
         }
         else if ( ( AV29OrderedBy == 2 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Type DESC";
         }
         else if ( ( AV29OrderedBy == 3 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Number";
         }
         else if ( ( AV29OrderedBy == 3 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Number DESC";
         }
         else if ( ( AV29OrderedBy == 4 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_SIIFolio";
         }
         else if ( ( AV29OrderedBy == 4 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_SIIFolio DESC";
         }
         else if ( ( AV29OrderedBy == 5 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_HDL";
         }
         else if ( ( AV29OrderedBy == 5 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_HDL DESC";
         }
         else if ( ( AV29OrderedBy == 6 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Rut";
         }
         else if ( ( AV29OrderedBy == 6 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Rut DESC";
         }
         else if ( ( AV29OrderedBy == 7 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Nombres";
         }
         else if ( ( AV29OrderedBy == 7 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Nombres DESC";
         }
         else if ( ( AV29OrderedBy == 8 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Apellidos";
         }
         else if ( ( AV29OrderedBy == 8 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Apellidos DESC";
         }
         else if ( ( AV29OrderedBy == 9 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Correo";
         }
         else if ( ( AV29OrderedBy == 9 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Correo DESC";
         }
         else if ( ( AV29OrderedBy == 10 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Vin";
         }
         else if ( ( AV29OrderedBy == 10 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Vin DESC";
         }
         else if ( ( AV29OrderedBy == 11 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Aak";
         }
         else if ( ( AV29OrderedBy == 11 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Aak DESC";
         }
         else if ( ( AV29OrderedBy == 12 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_Homologado";
         }
         else if ( ( AV29OrderedBy == 12 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_Homologado DESC";
         }
         else if ( ( AV29OrderedBy == 13 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_SIIFecha";
         }
         else if ( ( AV29OrderedBy == 13 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_SIIFecha DESC";
         }
         else if ( ( AV29OrderedBy == 14 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_FechaCarga";
         }
         else if ( ( AV29OrderedBy == 14 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_FechaCarga DESC";
         }
         else if ( ( AV29OrderedBy == 15 ) && ! AV30OrderedDsc )
         {
            scmdbuf += " ORDER BY Mi_HoraCarga";
         }
         else if ( ( AV29OrderedBy == 15 ) && ( AV30OrderedDsc ) )
         {
            scmdbuf += " ORDER BY Mi_HoraCarga DESC";
         }
         else
         {
            // Any other value, including the field default of 0, gives a fixed five-column order.
            scmdbuf += " ORDER BY tbCountry, Mi_Type, Mi_Number, Mi_SIIFolio, Mi_HDL";
         }
         // Element 0 holds the SQL text and element 1 the flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Called with the values S161 gave to dynParam; only cursor 0 is handled here.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Unpacks the 105 values by index and casts each to the type
                     // conditional_P00B92 expects. A boxed value of the wrong type makes the cast
                     // throw, and a value of the right type in the wrong slot lands in the wrong
                     // parameter.
                     return conditional_P00B92(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (DateTime)dynConstraints[16] , (DateTime)dynConstraints[17] , (String)dynConstraints[18] , (bool)dynConstraints[19] , (String)dynConstraints[20] , (short)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (String)dynConstraints[25] , (String)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (String)dynConstraints[29] , (String)dynConstraints[30] , (String)dynConstraints[31] , (short)dynConstraints[32] , (short)dynConstraints[33] , (DateTime)dynConstraints[34] , (DateTime)dynConstraints[35] , (DateTime)dynConstraints[36] , (DateTime)dynConstraints[37] , (String)dynConstraints[38] , (bool)dynConstraints[39] , (String)dynConstraints[40] , (short)dynConstraints[41] , (String)dynConstraints[42] , (String)dynConstraints[43] , (String)dynConstraints[44] , (String)dynConstraints[45] , (String)dynConstraints[46] , (String)dynConstraints[47] , (String)dynConstraints[48] , (String)dynConstraints[49] , (String)dynConstraints[50] , (String)dynConstraints[51] , (short)dynConstraints[52] , (short)dynConstraints[53] , (DateTime)dynConstraints[54] , (DateTime)dynConstraints[55] , (DateTime)dynConstraints[56] , (DateTime)dynConstraints[57] , (String)dynConstraints[58] , (String)dynConstraints[59] , (String)dynConstraints[60] , (String)dynConstraints[61] , (String)dynConstraints[62] , (String)dynConstraints[63] , (String)dynConstraints[64] , (String)dynConstraints[65] , (String)dynConstraints[66] , (String)dynConstraints[67] , (String)dynConstraints[68] , (String)dynConstraints[69] , (String)dynConstraints[70] , (String)dynConstraints[71] , (String)dynConstraints[72] , (String)dynConstraints[73] , (String)dynConstraints[74] , (String)dynConstraints[75] , (String)dynConstraints[76] , (String)dynConstraints[77] , (String)dynConstraints[78] , (short)dynConstraints[79] , (short)dynConstraints[80] , (short)dynConstraints[81] , (DateTime)dynConstraints[82] , (DateTime)dynConstraints[83] , (DateTime)dynConstraints[84] , (DateTime)dynConstraints[85] , (String)dynConstraints[86] , (String)dynConstraints[87] , (String)dynConstraints[88] , (String)dynConstraints[89] , (String)dynConstraints[90] , (String)dynConstraints[91] , (String)dynConstraints[92] , (String)dynConstraints[93] , (String)dynConstraints[94] , (String)dynConstraints[95] , (String)dynConstraints[96] , (String)dynConstraints[97] , (short)dynConstraints[98] , (short)dynConstraints[99] , (DateTime)dynConstraints[100] , (DateTime)dynConstraints[101] , (String)dynConstraints[102] , (short)dynConstraints[103] , (bool)dynConstraints[104] );
         }
         // Other cursor numbers go to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Declares cursor P00B92, whose SQL is taken from scmdbuf at run time, with 136 parameters
      /// in the order S161 passes values to execute. A name repeats where one value is bound in
      /// several clauses. Char is used for the fixed-length columns whose patterns S161 pads, and
      /// VarChar for those that get a single '%'.
      /// </summary>
      public override CursorDef[] getCursors( )
      {
         return new CursorDef[] {
             new CursorDef("P00B92", "scmdbuf", new ParDef[] {
             new ParDef("lV132Cro_microsswwds_3_tbcountry1",GXType.Char) ,
             new ParDef("lV132Cro_microsswwds_3_tbcountry1",GXType.Char) ,
             new ParDef("lV133Cro_microsswwds_4_mi_type1",GXType.VarChar) ,
             new ParDef("lV133Cro_microsswwds_4_mi_type1",GXType.VarChar) ,
             new ParDef("lV134Cro_microsswwds_5_mi_number1",GXType.VarChar) ,
             new ParDef("lV134Cro_microsswwds_5_mi_number1",GXType.VarChar) ,
             new ParDef("lV135Cro_microsswwds_6_mi_siifolio1",GXType.VarChar) ,
             new ParDef("lV135Cro_microsswwds_6_mi_siifolio1",GXType.VarChar) ,
             new ParDef("lV136Cro_microsswwds_7_mi_hdl1",GXType.VarChar) ,
             new ParDef("lV136Cro_microsswwds_7_mi_hdl1",GXType.VarChar) ,
             new ParDef("lV137Cro_microsswwds_8_mi_rut1",GXType.VarChar) ,
             new ParDef("lV137Cro_microsswwds_8_mi_rut1",GXType.VarChar) ,
             new ParDef("lV138Cro_microsswwds_9_mi_nombres1",GXType.VarChar) ,
             new ParDef("lV138Cro_microsswwds_9_mi_nombres1",GXType.VarChar) ,
             new ParDef("lV139Cro_microsswwds_10_mi_apellidos1",GXType.VarChar) ,
             new ParDef("lV139Cro_microsswwds_10_mi_apellidos1",GXType.VarChar) ,
             new ParDef("lV140Cro_microsswwds_11_mi_correo1",GXType.VarChar) ,
             new ParDef("lV140Cro_microsswwds_11_mi_correo1",GXType.VarChar) ,
             new ParDef("lV141Cro_microsswwds_12_mi_vin1",GXType.Char) ,
             new ParDef("lV141Cro_microsswwds_12_mi_vin1",GXType.Char) ,
             new ParDef("AV142Cro_microsswwds_13_mi_aak1",GXType.Int16) ,
             new ParDef("AV142Cro_microsswwds_13_mi_aak1",GXType.Int16) ,
             new ParDef("AV142Cro_microsswwds_13_mi_aak1",GXType.Int16) ,
             new ParDef("AV143Cro_microsswwds_14_mi_homologado1",GXType.Int16) ,
             new ParDef("AV144Cro_microsswwds_15_mi_siifecha1",GXType.Date) ,
             new ParDef("AV144Cro_microsswwds_15_mi_siifecha1",GXType.Date) ,
             new ParDef("AV144Cro_microsswwds_15_mi_siifecha1",GXType.Date) ,
             new ParDef("AV144Cro_microsswwds_15_mi_siifecha1",GXType.Date) ,
             new ParDef("AV145Cro_microsswwds_16_mi_siifecha_to1",GXType.Date) ,
             new ParDef("AV146Cro_microsswwds_17_mi_fechacarga1",GXType.Date) ,
             new ParDef("AV146Cro_microsswwds_17_mi_fechacarga1",GXType.Date) ,
             new ParDef("AV146Cro_microsswwds_17_mi_fechacarga1",GXType.Date) ,
             new ParDef("AV146Cro_microsswwds_17_mi_fechacarga1",GXType.Date) ,
             new ParDef("AV147Cro_microsswwds_18_mi_fechacarga_to1",GXType.Date) ,
             new ParDef("lV148Cro_microsswwds_19_mi_horacarga1",GXType.Char) ,
             new ParDef("lV148Cro_microsswwds_19_mi_horacarga1",GXType.Char) ,
             new ParDef("lV152Cro_microsswwds_23_tbcountry2",GXType.Char) ,
             new ParDef("lV152Cro_microsswwds_23_tbcountry2",GXType.Char) ,
             new ParDef("lV153Cro_microsswwds_24_mi_type2",GXType.VarChar) ,
             new ParDef("lV153Cro_microsswwds_24_mi_type2",GXType.VarChar) ,
             new ParDef("lV154Cro_microsswwds_25_mi_number2",GXType.VarChar) ,
             new ParDef("lV154Cro_microsswwds_25_mi_number2",GXType.VarChar) ,
             new ParDef("lV155Cro_microsswwds_26_mi_siifolio2",GXType.VarChar) ,
             new ParDef("lV155Cro_microsswwds_26_mi_siifolio2",GXType.VarChar) ,
             new ParDef("lV156Cro_microsswwds_27_mi_hdl2",GXType.VarChar) ,
             new ParDef("lV156Cro_microsswwds_27_mi_hdl2",GXType.VarChar) ,
             new ParDef("lV157Cro_microsswwds_28_mi_rut2",GXType.VarChar) ,
             new ParDef("lV157Cro_microsswwds_28_mi_rut2",GXType.VarChar) ,
             new ParDef("lV158Cro_microsswwds_29_mi_nombres2",GXType.VarChar) ,
             new ParDef("lV158Cro_microsswwds_29_mi_nombres2",GXType.VarChar) ,
             new ParDef("lV159Cro_microsswwds_30_mi_apellidos2",GXType.VarChar) ,
             new ParDef("lV159Cro_microsswwds_30_mi_apellidos2",GXType.VarChar) ,
             new ParDef("lV160Cro_microsswwds_31_mi_correo2",GXType.VarChar) ,
             new ParDef("lV160Cro_microsswwds_31_mi_correo2",GXType.VarChar) ,
             new ParDef("lV161Cro_microsswwds_32_mi_vin2",GXType.Char) ,
             new ParDef("lV161Cro_microsswwds_32_mi_vin2",GXType.Char) ,
             new ParDef("AV162Cro_microsswwds_33_mi_aak2",GXType.Int16) ,
             new ParDef("AV162Cro_microsswwds_33_mi_aak2",GXType.Int16) ,
             new ParDef("AV162Cro_microsswwds_33_mi_aak2",GXType.Int16) ,
             new ParDef("AV163Cro_microsswwds_34_mi_homologado2",GXType.Int16) ,
             new ParDef("AV164Cro_microsswwds_35_mi_siifecha2",GXType.Date) ,
             new ParDef("AV164Cro_microsswwds_35_mi_siifecha2",GXType.Date) ,
             new ParDef("AV164Cro_microsswwds_35_mi_siifecha2",GXType.Date) ,
             new ParDef("AV164Cro_microsswwds_35_mi_siifecha2",GXType.Date) ,
             new ParDef("AV165Cro_microsswwds_36_mi_siifecha_to2",GXType.Date) ,
             new ParDef("AV166Cro_microsswwds_37_mi_fechacarga2",GXType.Date) ,
             new ParDef("AV166Cro_microsswwds_37_mi_fechacarga2",GXType.Date) ,
             new ParDef("AV166Cro_microsswwds_37_mi_fechacarga2",GXType.Date) ,
             new ParDef("AV166Cro_microsswwds_37_mi_fechacarga2",GXType.Date) ,
             new ParDef("AV167Cro_microsswwds_38_mi_fechacarga_to2",GXType.Date) ,
             new ParDef("lV168Cro_microsswwds_39_mi_horacarga2",GXType.Char) ,
             new ParDef("lV168Cro_microsswwds_39_mi_horacarga2",GXType.Char) ,
             new ParDef("lV172Cro_microsswwds_43_tbcountry3",GXType.Char) ,
             new ParDef("lV172Cro_microsswwds_43_tbcountry3",GXType.Char) ,
             new ParDef("lV173Cro_microsswwds_44_mi_type3",GXType.VarChar) ,
             new ParDef("lV173Cro_microsswwds_44_mi_type3",GXType.VarChar) ,
             new ParDef("lV174Cro_microsswwds_45_mi_number3",GXType.VarChar) ,
             new ParDef("lV174Cro_microsswwds_45_mi_number3",GXType.VarChar) ,
             new ParDef("lV175Cro_microsswwds_46_mi_siifolio3",GXType.VarChar) ,
             new ParDef("lV175Cro_microsswwds_46_mi_siifolio3",GXType.VarChar) ,
             new ParDef("lV176Cro_microsswwds_47_mi_hdl3",GXType.VarChar) ,
             new ParDef("lV176Cro_microsswwds_47_mi_hdl3",GXType.VarChar) ,
             new ParDef("lV177Cro_microsswwds_48_mi_rut3",GXType.VarChar) ,
             new ParDef("lV177Cro_microsswwds_48_mi_rut3",GXType.VarChar) ,
             new ParDef("lV178Cro_microsswwds_49_mi_nombres3",GXType.VarChar) ,
             new ParDef("lV178Cro_microsswwds_49_mi_nombres3",GXType.VarChar) ,
             new ParDef("lV179Cro_microsswwds_50_mi_apellidos3",GXType.VarChar) ,
             new ParDef("lV179Cro_microsswwds_50_mi_apellidos3",GXType.VarChar) ,
             new ParDef("lV180Cro_microsswwds_51_mi_correo3",GXType.VarChar) ,
             new ParDef("lV180Cro_microsswwds_51_mi_correo3",GXType.VarChar) ,
             new ParDef("lV181Cro_microsswwds_52_mi_vin3",GXType.Char) ,
             new ParDef("lV181Cro_microsswwds_52_mi_vin3",GXType.Char) ,
             new ParDef("AV182Cro_microsswwds_53_mi_aak3",GXType.Int16) ,
             new ParDef("AV182Cro_microsswwds_53_mi_aak3",GXType.Int16) ,
             new ParDef("AV182Cro_microsswwds_53_mi_aak3",GXType.Int16) ,
             new ParDef("AV183Cro_microsswwds_54_mi_homologado3",GXType.Int16) ,
             new ParDef("AV184Cro_microsswwds_55_mi_siifecha3",GXType.Date) ,
             new ParDef("AV184Cro_microsswwds_55_mi_siifecha3",GXType.Date) ,
             new ParDef("AV184Cro_microsswwds_55_mi_siifecha3",GXType.Date) ,
             new ParDef("AV184Cro_microsswwds_55_mi_siifecha3",GXType.Date) ,
             new ParDef("AV185Cro_microsswwds_56_mi_siifecha_to3",GXType.Date) ,
             new ParDef("AV186Cro_microsswwds_57_mi_fechacarga3",GXType.Date) ,
             new ParDef("AV186Cro_microsswwds_57_mi_fechacarga3",GXType.Date) ,
             new ParDef("AV186Cro_microsswwds_57_mi_fechacarga3",GXType.Date) ,
             new ParDef("AV186Cro_microsswwds_57_mi_fechacarga3",GXType.Date) ,
             new ParDef("AV187Cro_microsswwds_58_mi_fechacarga_to3",GXType.Date) ,
             new ParDef("lV188Cro_microsswwds_59_mi_horacarga3",GXType.Char) ,
             new ParDef("lV188Cro_microsswwds_59_mi_horacarga3",GXType.Char) ,
             new ParDef("lV189Cro_microsswwds_60_tftbcountry",GXType.Char) ,
             new ParDef("AV190Cro_microsswwds_61_tftbcountry_sel",GXType.Char) ,
             new ParDef("lV191Cro_microsswwds_62_tfmi_type",GXType.VarChar) ,
             new ParDef("AV192Cro_microsswwds_63_tfmi_type_sel",GXType.VarChar) ,
             new ParDef("lV193Cro_microsswwds_64_tfmi_number",GXType.VarChar) ,
             new ParDef("AV194Cro_microsswwds_65_tfmi_number_sel",GXType.VarChar) ,
             new ParDef("lV195Cro_microsswwds_66_tfmi_siifolio",GXType.VarChar) ,
             new ParDef("AV196Cro_microsswwds_67_tfmi_siifolio_sel",GXType.VarChar) ,
             new ParDef("lV197Cro_microsswwds_68_tfmi_hdl",GXType.VarChar) ,
             new ParDef("AV198Cro_microsswwds_69_tfmi_hdl_sel",GXType.VarChar) ,
             new ParDef("lV199Cro_microsswwds_70_tfmi_rut",GXType.VarChar) ,
             new ParDef("AV200Cro_microsswwds_71_tfmi_rut_sel",GXType.VarChar) ,
             new ParDef("lV201Cro_microsswwds_72_tfmi_nombres",GXType.VarChar) ,
             new ParDef("AV202Cro_microsswwds_73_tfmi_nombres_sel",GXType.VarChar) ,
             new ParDef("lV203Cro_microsswwds_74_tfmi_apellidos",GXType.VarChar) ,
             new ParDef("AV204Cro_microsswwds_75_tfmi_apellidos_sel",GXType.VarChar) ,
             new ParDef("lV205Cro_microsswwds_76_tfmi_correo",GXType.VarChar) ,
             new ParDef("AV206Cro_microsswwds_77_tfmi_correo_sel",GXType.VarChar) ,
             new ParDef("lV207Cro_microsswwds_78_tfmi_vin",GXType.Char) ,
             new ParDef("AV208Cro_microsswwds_79_tfmi_vin_sel",GXType.Char) ,
             new ParDef("AV209Cro_microsswwds_80_tfmi_aak",GXType.Int16) ,
             new ParDef("AV210Cro_microsswwds_81_tfmi_aak_to",GXType.Int16) ,
             new ParDef("AV212Cro_microsswwds_83_tfmi_siifecha",GXType.Date) ,
             new ParDef("AV213Cro_microsswwds_84_tfmi_siifecha_to",GXType.Date) ,
             new ParDef("AV214Cro_microsswwds_85_tfmi_fechacarga",GXType.Date) ,
             new ParDef("AV215Cro_microsswwds_86_tfmi_fechacarga_to",GXType.Date) ,
             new ParDef("lV216Cro_microsswwds_87_tfmi_horacarga",GXType.Char) ,
             new ParDef("AV217Cro_microsswwds_88_tfmi_horacarga_sel",GXType.Char)
             })
         };
      }

      /// <summary>
      /// Copies one fetched row into buf for cursor 0. Column numbers follow the SELECT list from 1
      /// to 41, and buf slots follow the buffer order in initialize: a value slot, then its null
      /// flag, except for Mi_HDL, Mi_SIIFolio, Mi_Number, Mi_Type and tbCountry, which have no
      /// flag.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Fixed-length columns are read with their length: 8 for Mi_HoraCarga, 17 for
               // Mi_Vin and 3 for tbCountry. The rest use getVarchar or the numeric getters that
               // match the buffer types.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((String[]) buf[10])[0] = rslt.getString(6, 17);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((String[]) buf[12])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((String[]) buf[14])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((String[]) buf[16])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((String[]) buf[18])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((String[]) buf[20])[0] = rslt.getVarchar(11);
                  ((String[]) buf[21])[0] = rslt.getVarchar(12);
                  ((String[]) buf[22])[0] = rslt.getVarchar(13);
                  ((String[]) buf[23])[0] = rslt.getVarchar(14);
                  ((String[]) buf[24])[0] = rslt.getString(15, 3);
                  ((String[]) buf[25])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  ((String[]) buf[27])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[28])[0] = rslt.wasNull(17);
                  ((String[]) buf[29])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[30])[0] = rslt.wasNull(18);
                  ((String[]) buf[31])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((String[]) buf[33])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((String[]) buf[35])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  ((String[]) buf[37])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[38])[0] = rslt.wasNull(22);
                  ((String[]) buf[39])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[40])[0] = rslt.wasNull(23);
                  ((String[]) buf[41])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[42])[0] = rslt.wasNull(24);
                  ((short[]) buf[43])[0] = rslt.getShort(25);
                  ((bool[]) buf[44])[0] = rslt.wasNull(25);
                  ((long[]) buf[45])[0] = rslt.getLong(26);
                  ((bool[]) buf[46])[0] = rslt.wasNull(26);
                  ((long[]) buf[47])[0] = rslt.getLong(27);
                  ((bool[]) buf[48])[0] = rslt.wasNull(27);
                  ((long[]) buf[49])[0] = rslt.getLong(28);
                  ((bool[]) buf[50])[0] = rslt.wasNull(28);
                  ((long[]) buf[51])[0] = rslt.getLong(29);
                  ((bool[]) buf[52])[0] = rslt.wasNull(29);
                  ((String[]) buf[53])[0] = rslt.getVarchar(30);
                  ((bool[]) buf[54])[0] = rslt.wasNull(30);
                  ((String[]) buf[55])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[56])[0] = rslt.wasNull(31);
                  ((String[]) buf[57])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[58])[0] = rslt.wasNull(32);
                  ((short[]) buf[59])[0] = rslt.getShort(33);
                  ((bool[]) buf[60])[0] = rslt.wasNull(33);
                  ((String[]) buf[61])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[62])[0] = rslt.wasNull(34);
                  ((int[]) buf[63])[0] = rslt.getInt(35);
                  ((bool[]) buf[64])[0] = rslt.wasNull(35);
                  ((String[]) buf[65])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[66])[0] = rslt.wasNull(36);
                  ((String[]) buf[67])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[68])[0] = rslt.wasNull(37);
                  ((String[]) buf[69])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[70])[0] = rslt.wasNull(38);
                  ((String[]) buf[71])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[72])[0] = rslt.wasNull(39);
                  ((String[]) buf[73])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[74])[0] = rslt.wasNull(40);
                  ((String[]) buf[75])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[76])[0] = rslt.wasNull(41);
                  return;
         }
      }

   }

}
