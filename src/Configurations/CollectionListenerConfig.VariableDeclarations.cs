/*
 * Validates token arrays against constants from PublisherConsumer.CollectWrapper and turns
 * accepted input into a rebuilt text in m_PrinterValue of a ManagerListenerConsumer. A zero
 * _TokenValue means success; each rejection here sets 14 and puts the offending token plus a
 * message in m_InitializerValue. RunAttribute and MoveAttribute check the name token with
 * NewAttribute and then append an entry to the shared static array issuerError. RunAttribute also
 * appends to _ContextError when its leading token selects the init form. Context tokens after the
 * separator go through FlushTemplate; the split forms use InterruptAttribute to find where to cut.
 */
using System;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Resolver;
using mentor.Strategies;
using mentor.Visitors;

namespace mentor.Configurations
{
  internal partial class CollectionListenerConfig
  {

    /// <summary>
    /// Handles an optional init prefix, then one of ten selector tokens, a name, and an optional
    /// separator plus context tokens. Each selector sets three values: str4, the exact form; str3,
    /// the base of its group (28042, 428, 28066 or 28090); and doUpdate. Every later branch tests
    /// str4 against these constants.
    /// </summary>
    private static ManagerListenerConsumer RunAttribute(string[] asset)
    {
      // These defaults are overwritten on every return path. Once a helper has run, result is that
      // helper's object, so fields not reset at the end come from whichever helper ran last.
      ManagerListenerConsumer result = new ManagerListenerConsumer
      {
        _TokenValue = 31,
        m_InitializerValue = PublisherConsumer.CollectWrapper(869480),
        m_DecoratorValue = 0,
        m_PrinterValue = "",
        _FactoryValue = "",
        _RecordValue = null
      };

      bool doInit;
      // Remains empty unless the bracketed form below supplies a value; otherwise it is later set
      // to the name token.
      string saveclu = "";

      // When the first token matches this constant in any letter case, the statement takes the
      // init form and that token is removed below.
      if (asset[0].ToUpper() == PublisherConsumer.CollectWrapper(844928))
      {
        doInit = true;

        // An init token with nothing after it cannot hold a selector, so it is rejected before
        // asset[1] is read.
        if (asset.Length == 1)
        {
          result._TokenValue = 14;
          result.m_InitializerValue = asset[0] + PublisherConsumer.CollectWrapper(869512);
          return result;
        }

        // Bracketed form: asset[3] and asset[5] must be the constants from 1378 and 1384, and
        // asset[4] between them is kept in saveclu.
        if (asset.Length >= 4 && asset[3] == PublisherConsumer.CollectWrapper(1378))
        {
          if (asset.Length < 6 || asset[5] != PublisherConsumer.CollectWrapper(1384))
          {
            result._TokenValue = 14;
            result.m_InitializerValue = asset[1] + PublisherConsumer.CollectWrapper(869530);
            return result;
          }

          saveclu = asset[4];

          // Shifts every token from index 6 down by three so the three bracketed tokens are
          // dropped. Example: [k,a,b,X,c,Y,d,e] becomes [k,a,b,d,e] after the resize, with saveclu
          // = c.
          int IndComandoCampo = asset.Length;
          for (int i_GEOSYS = 6; i_GEOSYS < IndComandoCampo; ++i_GEOSYS)
            asset[i_GEOSYS - 3] = asset[i_GEOSYS];

          Array.Resize(ref asset, IndComandoCampo - 3);
        }

        // Drops the init token so the selector is at index 0 in both forms.
        int len = asset.Length;
        string[] asset2 = new string[len - 1];
        Array.Copy(asset, 1, asset2, 0, asset2.Length);
        asset = asset2;
      }
      else
        doInit = false;

      // Upper-casing lets the selector match in any letter case; the name and context tokens keep
      // their case.
      string sel = asset[0].ToUpper();
      string str3;
      string str4;
      bool doUpdate;

      switch (sel)
      {
        case var _ when sel == PublisherConsumer.CollectWrapper(844942):
          str4 = PublisherConsumer.CollectWrapper(28042);
          str3 = PublisherConsumer.CollectWrapper(28042);
          doUpdate = false;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(844960):
          str4 = PublisherConsumer.CollectWrapper(92860);
          str3 = PublisherConsumer.CollectWrapper(28042);
          doUpdate = false;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(844988):
          str4 = PublisherConsumer.CollectWrapper(92888);
          str3 = PublisherConsumer.CollectWrapper(28042);
          doUpdate = true;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845012):
          str4 = PublisherConsumer.CollectWrapper(92912);
          str3 = PublisherConsumer.CollectWrapper(28042);
          doUpdate = true;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845120):
          str4 = PublisherConsumer.CollectWrapper(428);
          str3 = PublisherConsumer.CollectWrapper(428);
          doUpdate = false;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845136):
          str4 = PublisherConsumer.CollectWrapper(92946);
          str3 = PublisherConsumer.CollectWrapper(428);
          doUpdate = true;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845158):
          str4 = PublisherConsumer.CollectWrapper(28066);
          str3 = PublisherConsumer.CollectWrapper(28066);
          doUpdate = false;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845172):
          str4 = PublisherConsumer.CollectWrapper(92968);
          str3 = PublisherConsumer.CollectWrapper(28066);
          doUpdate = true;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845204):
          str4 = PublisherConsumer.CollectWrapper(28090);
          str3 = PublisherConsumer.CollectWrapper(28090);
          doUpdate = false;
          break;
        case var _ when sel == PublisherConsumer.CollectWrapper(845222):
          str4 = PublisherConsumer.CollectWrapper(92988);
          str3 = PublisherConsumer.CollectWrapper(28090);
          doUpdate = true;
          break;
        // An unknown selector ends parsing and reports the token itself.
        default:
          result._TokenValue = 14;
          result.m_InitializerValue = asset[0] + PublisherConsumer.CollectWrapper(867648);
          return result;
      }

      // With an init prefix, the five forms that set doUpdate to true are rejected. Past this
      // point an init statement therefore always has doUpdate false.
      if (doInit)
      {
        if (!(str4 != PublisherConsumer.CollectWrapper(92888)) || !(str4 != PublisherConsumer.CollectWrapper(92912)) || !(str4 != PublisherConsumer.CollectWrapper(92946)) || !(str4 != PublisherConsumer.CollectWrapper(92968)) || !(str4 != PublisherConsumer.CollectWrapper(92988)))
        {
          result._TokenValue = 14;
          result.m_InitializerValue = AdapterContainer.PublishCode(asset) + PublisherConsumer.CollectWrapper(869566);
          return result;
        }
      }

      string execTemplHallazgo = "";

      // A selector with no name token is rejected before NewAttribute would index asset[1].
      if (asset.Length == 1)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = asset[0] + PublisherConsumer.CollectWrapper(869512);
        return result;
      }

      // NewAttribute checks the name. A nonzero code is passed on unchanged, and nothing has been
      // added to issuerError yet.
      result = NewAttribute(asset[1]);
      if (result._TokenValue != 0)
        return result;

      string str5 = asset[1];

      // Without the bracketed form, the value stored later in _InvocationValue defaults to the
      // name itself.
      if (string.IsNullOrEmpty(saveclu))
        saveclu = str5;

      // Grows issuerError by one slot and fills the new last entry. Every name that passes
      // NewAttribute is recorded here, even if a later check rejects the statement.
      int lg3 = issuerError.Length;
      Array.Resize(ref issuerError, lg3 + 1);
      issuerError[lg3].m_PageValue = str5;
      // Stores the constant from 428 for the two forms in the 428 group and the constant from
      // 28042 for all eight others.
      issuerError[lg3]._CallbackValue = !(str4 != PublisherConsumer.CollectWrapper(28042)) || !(str4 != PublisherConsumer.CollectWrapper(92860)) || !(str4 != PublisherConsumer.CollectWrapper(92888)) || !(str4 != PublisherConsumer.CollectWrapper(92912)) || !(str4 != PublisherConsumer.CollectWrapper(28066)) || !(str4 != PublisherConsumer.CollectWrapper(92968)) || !(str4 != PublisherConsumer.CollectWrapper(28090)) || !(str4 != PublisherConsumer.CollectWrapper(92988)) ? PublisherConsumer.CollectWrapper(28042) : PublisherConsumer.CollectWrapper(428);
      issuerError[lg3].helperValue = doUpdate;

      string str7 = "";

      // An init statement must carry context tokens; two tokens mean only the selector and name
      // are present.
      if (doInit && asset.Length == 2)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = asset[1] + PublisherConsumer.CollectWrapper(869596);
        return result;
      }

      if (asset.Length >= 3)
      {
        // The third token must be the separator from 1400; anything else is reported as an
        // unexpected token.
        if (asset[2] != PublisherConsumer.CollectWrapper(1400))
        {
          result._TokenValue = 14;
          result.m_InitializerValue = asset[2] + PublisherConsumer.CollectWrapper(867648);
          return result;
        }

        // A separator with nothing after it is rejected, so ctxArr below always holds at least one
        // token.
        if (asset.Length == 3)
        {
          result._TokenValue = 14;
          result.m_InitializerValue = asset[2] + PublisherConsumer.CollectWrapper(869616);
          return result;
        }

        // ctxArr holds every token after the separator, e.g. five tokens give a two-token ctxArr.
        int lgCtx = asset.Length;
        string[] ctxArr = new string[lgCtx - 3];
        Array.Copy(asset, 3, ctxArr, 0, ctxArr.Length);

        // These extra checks on the context run only for init statements, and only while
        // _DescriptorError does not start with the constant from 28060.
        if (doInit && !_DescriptorError.StartsWith(PublisherConsumer.CollectWrapper(28060)))
        {
          // For the 28042 and 92860 forms, the joined context must pass AdapterContainer.PostCode.
          if (!(str4 != PublisherConsumer.CollectWrapper(28042)) || !(str4 != PublisherConsumer.CollectWrapper(92860)))
          {
            if (!AdapterContainer.PostCode(AdapterContainer.PublishCode(ctxArr)))
            {
              result._TokenValue = 14;
              result.m_InitializerValue = AdapterContainer.PublishCode(asset) + PublisherConsumer.CollectWrapper(869630);
              return result;
            }
          }

          // The 428 form takes exactly one context token, and it must start and end with the
          // constant from 10986.
          if (str4 == PublisherConsumer.CollectWrapper(428))
          {
            if (ctxArr.Length > 1)
            {
              result._TokenValue = 14;
              result.m_InitializerValue = AdapterContainer.PublishCode(asset) + PublisherConsumer.CollectWrapper(869630);
              return result;
            }

            if (!ctxArr[0].StartsWith(PublisherConsumer.CollectWrapper(10986)) || !ctxArr[0].EndsWith(PublisherConsumer.CollectWrapper(10986)))
            {
              result._TokenValue = 14;
              result.m_InitializerValue = AdapterContainer.PublishCode(asset) + PublisherConsumer.CollectWrapper(869630);
              return result;
            }
          }

          // UpdateAttribute's error message is kept but gets a prefix; DefineAttribute's message
          // below is replaced entirely.
          if (str4 == PublisherConsumer.CollectWrapper(28066))
          {
            result = UpdateAttribute(ctxArr);
            if (result._TokenValue != 0)
            {
              result.m_InitializerValue = PublisherConsumer.CollectWrapper(869720) + result.m_InitializerValue;
              return result;
            }
          }

          if (str4 == PublisherConsumer.CollectWrapper(28090))
          {
            result = DefineAttribute(ctxArr);
            if (result._TokenValue != 0)
            {
              result.m_InitializerValue = PublisherConsumer.CollectWrapper(869810);
              return result;
            }
          }
        }

        // Every form outside the 428 group except 92912 is rendered as one piece with the 28042
        // mode. The last test uses == instead of !(!=), which gives the same result.
        if (!(str4 != PublisherConsumer.CollectWrapper(28042)) || !(str4 != PublisherConsumer.CollectWrapper(92860)) || !(str4 != PublisherConsumer.CollectWrapper(92888)) || !(str4 != PublisherConsumer.CollectWrapper(28066)) || !(str4 != PublisherConsumer.CollectWrapper(92968)) || !(str4 != PublisherConsumer.CollectWrapper(28090)) || str4 == PublisherConsumer.CollectWrapper(92988))
        {
          result = FlushTemplate(ctxArr, PublisherConsumer.CollectWrapper(28042));
          if (result._TokenValue != 0)
            return result;
          execTemplHallazgo = result.m_PrinterValue;
        }

        // The two forms in the 428 group are rendered with the 428 mode.
        if (str4 == PublisherConsumer.CollectWrapper(428) || str4 == PublisherConsumer.CollectWrapper(92946))
        {
          result = FlushTemplate(ctxArr, PublisherConsumer.CollectWrapper(428));
          if (result._TokenValue != 0)
            return result;
          execTemplHallazgo = result.m_PrinterValue;
        }

        // The 92912 form splits the context into two parts that are rendered separately; the
        // second part goes into str7.
        if (str4 == PublisherConsumer.CollectWrapper(92912))
        {
          int ind = InterruptAttribute(ctxArr, 0);
          // The cut must lie inside the context and must leave at least one token after it;
          // otherwise the form is rejected.
          if (ind < 0 || ind == ctxArr.Length - 1)
          {
            result._TokenValue = 14;
            result.m_InitializerValue = str4 + PublisherConsumer.CollectWrapper(869890);
            return result;
          }

          // The first part is ctxArr[0..ind], and the token at ind+1 is skipped. Example: length
          // 5, ind 1 gives [0,1], then num2 = 5-1-2 = 2 gives [3,4].
          int num = ind + 1;
          string[] ctxArr2 = new string[num];
          Array.Copy(ctxArr, 0, ctxArr2, 0, ctxArr2.Length);
          result = FlushTemplate(ctxArr2, PublisherConsumer.CollectWrapper(28042));
          if (result._TokenValue != 0)
            return result;
          execTemplHallazgo = result.m_PrinterValue;

          int num2 = ctxArr.Length - ind - 2;
          string[] ctxArr3 = new string[num2];
          Array.Copy(ctxArr, ind + 2, ctxArr3, 0, ctxArr3.Length);
          result = FlushTemplate(ctxArr3, PublisherConsumer.CollectWrapper(28042));
          if (result._TokenValue != 0)
            return result;
          str7 = result.m_PrinterValue;
        }
      }

      // Only init statements are recorded in _ContextError, and only after every check above has
      // passed.
      if (doInit)
      {
        int lg4 = _ContextError.Length;
        Array.Resize(ref _ContextError, lg4 + 1);
        _ContextError[lg4]._CollectionValue = str5;
        _ContextError[lg4].dispatcherValue = !(str4 != PublisherConsumer.CollectWrapper(28042)) || !(str4 != PublisherConsumer.CollectWrapper(92860)) || !(str4 != PublisherConsumer.CollectWrapper(92888)) || !(str4 != PublisherConsumer.CollectWrapper(92912)) || !(str4 != PublisherConsumer.CollectWrapper(28066)) || !(str4 != PublisherConsumer.CollectWrapper(92968)) || !(str4 != PublisherConsumer.CollectWrapper(28090)) || !(str4 != PublisherConsumer.CollectWrapper(92988)) ? PublisherConsumer.CollectWrapper(28042) : PublisherConsumer.CollectWrapper(428);
        // This is either the bracketed asset[4] or the name when no brackets were given.
        _ContextError[lg4]._InvocationValue = saveclu;
        // execTemplHallazgo is empty when no context was given, and GetAttribute receives that
        // empty string.
        _ContextError[lg4].m_ReaderValue = GetAttribute(execTemplHallazgo);
        _ContextError[lg4].m_AdvisorValue = doUpdate;
        _ContextError[lg4]._ModelValue = str3;
        // The 92860 form is the only one that sets this flag; otherwise it shares base 28042 with
        // the plain form.
        _ContextError[lg4]._AccountValue = str4 == PublisherConsumer.CollectWrapper(92860);

        // m_ServiceValue depends on the group. The 28042 group uses PostCode on the rendered
        // context, the 428 group checks the 10986 delimiters, and the 28066 and 28090 groups
        // always set true.
        if (!(str4 != PublisherConsumer.CollectWrapper(28042)) || !(str4 != PublisherConsumer.CollectWrapper(92860)) || !(str4 != PublisherConsumer.CollectWrapper(92888)) || !(str4 != PublisherConsumer.CollectWrapper(92912)))
        {
          if (AdapterContainer.PostCode(execTemplHallazgo))
            _ContextError[lg4].m_ServiceValue = true;
          else
            _ContextError[lg4].m_ServiceValue = false;
        }

        if (str4 == PublisherConsumer.CollectWrapper(428) || str4 == PublisherConsumer.CollectWrapper(92946))
        {
          if (execTemplHallazgo.StartsWith(PublisherConsumer.CollectWrapper(10986)) && execTemplHallazgo.EndsWith(PublisherConsumer.CollectWrapper(10986)))
            _ContextError[lg4].m_ServiceValue = true;
          else
            _ContextError[lg4].m_ServiceValue = false;
        }

        if (str4 == PublisherConsumer.CollectWrapper(28066) || str4 == PublisherConsumer.CollectWrapper(92968))
          _ContextError[lg4].m_ServiceValue = true;

        if (str4 == PublisherConsumer.CollectWrapper(28090) || str4 == PublisherConsumer.CollectWrapper(92988))
          _ContextError[lg4].m_ServiceValue = true;
      }

      // Builds the output: an optional init prefix, then str4, the constant from 142 and the name.
      // The rendered context follows after the 1400 separator and the second part after the 1372
      // constant; each is added only when it is non-empty.
      result.m_PrinterValue = (doInit
                  ? PublisherConsumer.CollectWrapper(869922)
                  : "") + str4 + PublisherConsumer.CollectWrapper(142) + str5 + (execTemplHallazgo == "" ? "" : PublisherConsumer.CollectWrapper(1400) + execTemplHallazgo) + (str7 == ""
                  ? ""
                  : PublisherConsumer.CollectWrapper(1372) + str7);
      result._TokenValue = 0;
      result.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
      return result;
    }

    /// <summary>
    /// Parses a name plus an optional separator and context. It records the name in issuerError
    /// with the constant from 93012 and helperValue true, and renders the context as one piece with
    /// the 28042 mode.
    /// </summary>
    private static ManagerListenerConsumer MoveAttribute(string[] info)
    {
      ManagerListenerConsumer result = new ManagerListenerConsumer
      {
        _TokenValue = 325,
        m_InitializerValue = PublisherConsumer.CollectWrapper(869938),
        m_DecoratorValue = 0,
        m_PrinterValue = "",
        _FactoryValue = "",
        _RecordValue = null
      };

      string str = "";

      // An array with fewer than two tokens has no name; the message uses info[0].
      if (info.Length < 2)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = info[0] + PublisherConsumer.CollectWrapper(869512);
        return result;
      }

      result = NewAttribute(info[1]);
      if (result._TokenValue != 0)
        return result;

      str = info[1];

      // As in RunAttribute, this entry stays in issuerError even if a later context check fails.
      int lg = issuerError.Length;
      Array.Resize(ref issuerError, lg + 1);
      issuerError[lg].m_PageValue = str;
      issuerError[lg]._CallbackValue = PublisherConsumer.CollectWrapper(93012);
      issuerError[lg].helperValue = true;

      string str2 = "";
      // The same separator rules as RunAttribute apply: the third token must be the 1400 constant,
      // and at least one token must follow it.
      if (info.Length >= 3)
      {
        if (info[2] != PublisherConsumer.CollectWrapper(1400))
        {
          result._TokenValue = 14;
          result.m_InitializerValue = info[2] + PublisherConsumer.CollectWrapper(867648);
          return result;
        }

        if (info.Length == 3)
        {
          result._TokenValue = 14;
          result.m_InitializerValue = info[2] + PublisherConsumer.CollectWrapper(869616);
          return result;
        }

        int lg2 = info.Length;
        string[] array = new string[lg2 - 3];
        Array.Copy(info, 3, array, 0, array.Length);

        result = FlushTemplate(array, PublisherConsumer.CollectWrapper(28042));
        if (result._TokenValue != 0)
          return result;
        str2 = result.m_PrinterValue;
      }

      // The output is the constant from 869970 plus the name, with the separator and rendered
      // context appended only when a context was given.
      result.m_PrinterValue = PublisherConsumer.CollectWrapper(869970) + str + (str2 == ""
                  ? ""
                  : PublisherConsumer.CollectWrapper(1400) + str2);
      result._TokenValue = 0;
      result.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
      return result;
    }

    /// <summary>
    /// Rebuilds a bracketed pair: ident[1] must open with the 1378 constant and the last token must
    /// close with 1384. The inside is split in two, each half is rendered with the 28042 mode, and
    /// the halves are joined around reg.
    /// </summary>
    private static ManagerListenerConsumer InitAttribute(string[] ident, string reg)
    {
      ManagerListenerConsumer result = new ManagerListenerConsumer
      {
        _TokenValue = 326,
        m_InitializerValue = PublisherConsumer.CollectWrapper(869986),
        m_DecoratorValue = 0,
        m_PrinterValue = "",
        _FactoryValue = "",
        _RecordValue = null
      };

      // At least four tokens are needed: a leading token, two brackets and at least one token
      // inside.
      if (ident.Length < 4)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = ident[0] + PublisherConsumer.CollectWrapper(869512);
        return result;
      }

      if (ident[1] != PublisherConsumer.CollectWrapper(1378) || ident[ident.Length - 1] != PublisherConsumer.CollectWrapper(1384))
      {
        result._TokenValue = 14;
        result.m_InitializerValue = ident[0] + PublisherConsumer.CollectWrapper(869512);
        return result;
      }

      string str = "";
      string str2 = "";
      int lenIdent = ident.Length;
      // list holds the tokens between the brackets. Example: seven tokens give list = ident[2..5],
      // four tokens.
      string[] list = new string[lenIdent - 3];
      Array.Copy(ident, 2, list, 0, list.Length);

      // A negative index means the separator comes first, and the last index means no separator
      // was found inside the brackets.
      int array = InterruptAttribute(list, 0);
      if (array < 0 || array == list.Length - 1)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = ident[0] + PublisherConsumer.CollectWrapper(869512);
        return result;
      }

      // Same split as the 92912 form in RunAttribute: the first half ends at the returned index,
      // and the second half starts two tokens later.
      int lenSlice = array + 1;
      string[] array2 = new string[lenSlice];
      Array.Copy(list, 0, array2, 0, array2.Length);

      // If the index is list.Length - 2, this length is zero and FlushTemplate receives an empty
      // array.
      int lenSlice2 = list.Length - array - 2;
      string[] array3 = new string[lenSlice2];
      Array.Copy(list, array + 2, array3, 0, array3.Length);

      result = FlushTemplate(array2, PublisherConsumer.CollectWrapper(28042));
      if (result._TokenValue != 0)
        return result;
      str = result.m_PrinterValue;

      result = FlushTemplate(array3, PublisherConsumer.CollectWrapper(28042));
      if (result._TokenValue != 0)
        return result;
      str2 = result.m_PrinterValue;

      // The result is reg followed by the 311942 constant, the first half, the 1372 constant, the
      // second half and the closing 1384 constant.
      result.m_PrinterValue = reg + PublisherConsumer.CollectWrapper(311942) + str + PublisherConsumer.CollectWrapper(1372) + str2 + PublisherConsumer.CollectWrapper(1384);
      result._TokenValue = 0;
      result.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
      return result;
    }

    /// <summary>
    /// Accepts exactly one token and changes no state; RunAttribute calls it for the 28090 form
    /// under the init checks.
    /// </summary>
    private static ManagerListenerConsumer DefineAttribute(string[] value)
    {
      ManagerListenerConsumer result = new ManagerListenerConsumer
      {
        _TokenValue = 31,
        m_InitializerValue = PublisherConsumer.CollectWrapper(869480),
        m_DecoratorValue = 0,
        m_PrinterValue = "",
        _FactoryValue = "",
        _RecordValue = null
      };

      // Extra tokens are reported by quoting the second one.
      if (value.Length > 1)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = PublisherConsumer.CollectWrapper(870028) + value[1];
        return result;
      }

      if (value.Length < 1)
      {
        result._TokenValue = 14;
        result.m_InitializerValue = PublisherConsumer.CollectWrapper(870048);
        return result;
      }

      // The first two constants must match exactly. The last two are compared after upper-casing,
      // so they match in any letter case.
      if (value[0] != PublisherConsumer.CollectWrapper(28060) && value[0] != PublisherConsumer.CollectWrapper(10122) && value[0].ToUpper() != PublisherConsumer.CollectWrapper(28108) && value[0].ToUpper() != PublisherConsumer.CollectWrapper(28120))
      {
        result._TokenValue = 14;
        result.m_InitializerValue = PublisherConsumer.CollectWrapper(870066);
        return result;
      }

      // On success every output field is reset, so callers get no rendered text from this check.
      result._TokenValue = 0;
      result.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
      result.m_DecoratorValue = 0;
      result.m_PrinterValue = "";
      result._FactoryValue = "";
      result._RecordValue = null;
      return result;
    }
  }
}
