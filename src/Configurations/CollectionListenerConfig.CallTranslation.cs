/*
 * Resolves a tokenised call expression against the class's static tables (issuerError,
 * m_StubError, mapperError) and builds its translated text, reporting success or failure through
 * the returned ManagerListenerConsumer. FindTemplate first merges bracketed runs of tokens into
 * single tokens in two passes. It then classifies the head token into one of four kinds, checks
 * and translates the bracketed argument tokens through GetAttribute and FlushTemplate, and fills
 * in defaults for arguments not given. It also keeps state between calls: m_BridgeError holds the
 * largest m_IndexerValue seen, and m_ManagerError holds a value derived from the head token that
 * later calls must match. RevertTemplate and SetupAttribute decide which preceding tokens block
 * bracket grouping, and ManageAttribute trims separator characters from both ends of a string.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using System.CodeDom;
using System.CodeDom.Compiler;


using mentor.Consumers;
using mentor.Resolver;
using mentor.Visitors;
using mentor.Wrappers;
using mentor.Strategies;
using mentor.Definitions;

namespace mentor.Configurations
{
    partial class CollectionListenerConfig
    {
        


        /// <summary>
        /// On success the result has _TokenValue 0, the translated text in m_PrinterValue and the
        /// value chosen for the head in _FactoryValue. Failures found here return 20 with a message
        /// in m_InitializerValue, while failures from FlushTemplate are passed up unchanged. The
        /// second argument only matters for heads found in mapperError, where it is compared with
        /// two fixed tokens.
        /// </summary>
        static ManagerListenerConsumer FindTemplate(string[] ident, string second)
        {
            // The FlushTemplate checks below treat any non-zero _TokenValue as failure, and the
            // value built here follows the same convention.
            ManagerListenerConsumer ret = new ManagerListenerConsumer();
            ret._TokenValue = 31;
            ret.m_InitializerValue = PublisherConsumer.CollectWrapper(866510);
            ret.m_DecoratorValue = 0;
            ret.m_PrinterValue = "";
            ret._FactoryValue = "";
            ret._RecordValue = null;

            int i = 0;

            string temp = "";
            string[] newident = new string[0];
            string tempident = "";
            string m_collectionWrapper = "";
            string m_staticValue = "";
            string[] workingident = new string[0];



            // Inside the loop workingident is assigned the caller's own array, not a copy,
            // whenever ident has elements, so the blanking in the first pass writes into ident
            // itself.
            foreach (string item in ident)
            {
                workingident = ident;
            }

            // In the first pass, each CollectWrapper(33698) token is merged with everything up to
            // its matching CollectWrapper(43366) token into one token, with nested pairs counted
            // by lev. Example with S from CollectWrapper(142): [X, open, p, q, close, Y] becomes
            // [X, open+"pSq"+close, Y] after the empties are removed, provided RevertTemplate(X)
            // is false.
            for (i = 0; i < workingident.Length; i++)
            {
                if (workingident[i] == PublisherConsumer.CollectWrapper(33698))
                {
                    int lev = 0;
                    tempident = "";
                    int j = 0;

                    do
                    {
                        j++;

                        // Running past the end means the opener was never closed, which is an
                        // error, not a token left ungrouped.
                        if ((i + j) >= workingident.Length)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = PublisherConsumer.CollectWrapper(866542);
                            return ret;
                        }

                        // An inner opener raises the depth and an inner closer at depth above zero
                        // lowers it; both are still copied into the merged text, so nested groups
                        // survive inside it.
                        if (workingident[i + j] == PublisherConsumer.CollectWrapper(33698))
                        {
                            lev++;
                        }
                        else if (workingident[i + j] == PublisherConsumer.CollectWrapper(43366))
                        {
                            // Only a closer at depth zero ends the group. The opener must have a
                            // previous token, and that token must fail RevertTemplate, or grouping
                            // is refused with an error.
                            if (lev == 0)
                            {
                                // This must match
                                if (i == 0 || RevertTemplate(workingident[i - 1]) == true)
                                {
                                    ret._TokenValue = 20;
                                    ret.m_InitializerValue = PublisherConsumer.CollectWrapper(866584);
                                    return ret;
                                }

                                // Create the new wrapper
                                workingident[i + j] = "";
                                tempident = PublisherConsumer.CollectWrapper(33698) + tempident + PublisherConsumer.CollectWrapper(43366);
                                workingident[i] = tempident;

                                break;
                            }
                            else
                            {
                                lev--;
                            }
                        }

                        // The separator goes only between inner tokens, so a single inner token is
                        // copied without one.
                        tempident += (tempident == "" ? "" : PublisherConsumer.CollectWrapper(142)) + workingident[i + j];

                        // Consumed tokens are blanked, not removed, so the loop's indexes stay
                        // valid; the compaction below drops them.
                        workingident[i + j] = "";
                    }
                    while (true);

                    // i lands on the closer, already blanked, and the loop's increment steps past
                    // it, so merged tokens are never rescanned.
                    i = i + j;
                }
            }

            // Clean Empties
            newident = workingident;
            // A new array is built with only the non-empty tokens, in their original order,
            // growing by one for each token kept; from here workingident no longer shares ident's
            // array.
            workingident = new string[0];
            foreach (string item in newident)
            {
                if (item != "")
                {
                    Array.Resize(ref workingident, workingident.Length + 1);
                    workingident[workingident.Length - 1] = item;
                }
            }
            for (i = 0; i < workingident.Length; i++)
            {
                // The second pass handles CollectWrapper(1378)…CollectWrapper(1384) groups.
                // Because && binds tighter than ||, an opener is grouped only if it is not first
                // and its previous token either starts with CollectWrapper(33698) or
                // CollectWrapper(866622), or is a non-empty token that fails SetupAttribute and
                // whose upper-case form differs from the three listed values.
                if (workingident[i] == PublisherConsumer.CollectWrapper(1378) && (i > 0 && (!SetupAttribute(workingident[i - 1]) && workingident[i - 1].ToUpper() != PublisherConsumer.CollectWrapper(845092) && workingident[i - 1].ToUpper() != PublisherConsumer.CollectWrapper(845102) && workingident[i - 1].ToUpper() != PublisherConsumer.CollectWrapper(845110) && workingident[i - 1].ToUpper() != "" || workingident[i - 1].StartsWith(PublisherConsumer.CollectWrapper(33698)) ||
                    workingident[i - 1].StartsWith(PublisherConsumer.CollectWrapper(866622)))))
                {
                    int lev = 0;
                    tempident = "";
                    int j = 0;

                    do
                    {
                        j++;

                        if ((i + j) >= workingident.Length)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = PublisherConsumer.CollectWrapper(866628);
                            return ret;
                        }

                        // Depth counting works as in the first pass, using the 1378/1384 pair.
                        if (workingident[i + j] == PublisherConsumer.CollectWrapper(1378))
                        {
                            lev++;
                        }
                        else if (workingident[i + j] == PublisherConsumer.CollectWrapper(1384))
                        {
                            if (lev == 0)
                            {
                                // This must match
                                if (i == 0 || RevertTemplate(workingident[i - 1]) == true)
                                {
                                    ret._TokenValue = 20;
                                    ret.m_InitializerValue = PublisherConsumer.CollectWrapper(866682);
                                    return ret;
                                }

                                // Create the new wrapper
                                workingident[i + j] = "";
                                workingident[i] = PublisherConsumer.CollectWrapper(1378) + tempident + PublisherConsumer.CollectWrapper(1384);
                                break;
                            }
                            else
                            {
                                lev--;
                            }
                        }

                        // Unlike the first pass, the separator goes before every inner token, the
                        // first included, so the merged token reads opener, separator, first inner
                        // token, and so on.
                        tempident += PublisherConsumer.CollectWrapper(142) + workingident[i + j];

                        workingident[i + j] = "";
                    }
                    while (true);

                    i = i + j;
                }
            }

            // Clean Empties
            newident = workingident;
            workingident = new string[0];
            foreach (string item in newident)
            {
                if (item != "")
                {
                    Array.Resize(ref workingident, workingident.Length + 1);
                    workingident[workingident.Length - 1] = item;
                }
            }

            temp = "";
            WorkerMapperResolver[] attrs = new WorkerMapperResolver[0];
            int idat = 0;
            string retString = "";
            bool retServerVal = false;

            // The head token workingident[0] is classified here, with temp recording which table
            // matched. The loops run in turn and each match overwrites temp, m_collectionWrapper
            // and m_staticValue, so a later match replaces an earlier one.
            for (i = 0; i < issuerError.Length; i++)
            {
                // Case-insensitive equality with m_PageValue gives kind CollectWrapper(867130),
                // keeping the stored spelling and its _CallbackValue.
                if (workingident[0].ToUpper() == issuerError[i].m_PageValue.ToUpper())
                {
                    temp = PublisherConsumer.CollectWrapper(867130);
                    m_collectionWrapper = issuerError[i].m_PageValue;
                    m_staticValue = issuerError[i]._CallbackValue;

                    break;
                }
            }

            for (i = 0; i < m_StubError.Length; i++)
            {
                // The head must start with an m_InvocationWrapper followed by
                // CollectWrapper(10826). The text after the first occurrence of that token is
                // looked up among the _SpecificationValue entries of the mapperError row indexed
                // by m_CollectionWrapper.
                if (workingident[0].ToUpper().StartsWith(m_StubError[i].m_InvocationWrapper.ToUpper() + PublisherConsumer.CollectWrapper(10826)))
                {
                    string type = workingident[0].Substring(workingident[0].IndexOf(PublisherConsumer.CollectWrapper(10826)) + 1).ToUpper();

                    for (idat = 0; idat < mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue.Length; idat++)
                    {
                        if (mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue[idat].watcherTask != null &&
                            mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue[idat].watcherTask.ToUpper() == type)
                        {
                            temp = PublisherConsumer.CollectWrapper(867140);
                            m_collectionWrapper = m_StubError[i].m_InvocationWrapper + PublisherConsumer.CollectWrapper(10826) + mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue[idat].watcherTask;
                            // For this kind, _FactoryValue will be one of two fixed tokens chosen
                            // by _ValTask. m_PublisherTask decides later whether a
                            // CollectWrapper(33698) argument is allowed.
                            m_staticValue = mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue[idat]._ValTask ? PublisherConsumer.CollectWrapper(28042): PublisherConsumer.CollectWrapper(428);
                            retServerVal = mapperError[m_StubError[i].m_CollectionWrapper]._SpecificationValue[idat].m_PublisherTask;
                            attrs = mapperError[m_StubError[i].m_CollectionWrapper].m_AuthenticationValue;

                            break;
                        }
                    }

                    // The outer loop stops at the first prefix match even when no specification
                    // entry matched, leaving temp as it was.
                    break;
                }
            }

            for (i = 0; i < issuerError.Length; i++)
            {
                // This matches heads formed from an m_PageValue plus CollectWrapper(93334), only
                // for entries whose _CallbackValue equals CollectWrapper(93012); the stored name
                // is upper-cased in the result.
                if (issuerError[i]._CallbackValue == PublisherConsumer.CollectWrapper(93012) && workingident[0].ToUpper() == (issuerError[i].m_PageValue + PublisherConsumer.CollectWrapper(93334)).ToUpper())
                {
                    temp = PublisherConsumer.CollectWrapper(867162);
                    m_collectionWrapper = issuerError[i].m_PageValue.ToUpper() + PublisherConsumer.CollectWrapper(93334) ;
                    m_staticValue = PublisherConsumer.CollectWrapper(28042);
                    break;
                }
            }

            // mapperError is searched by _DefinitionValue only when no earlier table matched; a
            // head found nowhere returns an error naming it.
            if (temp == "")
            {
                for (i = 0; i < mapperError.Length; i++)
                {
                    if (workingident[0].ToUpper() == mapperError[i]._DefinitionValue.ToUpper())
                    {
                        // A matching row whose globalValue lacks the CollectWrapper(9082) prefix
                        // is rejected, not used.
                        if (mapperError[i].globalValue.StartsWith(PublisherConsumer.CollectWrapper(9082)) == false)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867186);
                            return ret;
                        }

                        retString = mapperError[i]._ExceptionValue;
                        retServerVal = mapperError[i]._ServerValue;

                        // second is checked against the row's _ExceptionValue. With second equal
                        // to CollectWrapper(866750) the row must have a non-empty value; with
                        // CollectWrapper(866438) it must not have one.
                        if (String.IsNullOrEmpty(retString) && second == PublisherConsumer.CollectWrapper(866750))
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867212);
                            return ret;
                        }
                        else if (retString != "" && second == PublisherConsumer.CollectWrapper(866438))
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867252);
                            return ret;
                        }

                        m_collectionWrapper = mapperError[i]._DefinitionValue;
                        attrs = mapperError[i].m_AuthenticationValue;

                        // m_BridgeError is static and only grows: across calls it keeps the
                        // largest m_IndexerValue of any mapperError row resolved so far.
                        m_BridgeError = Math.Max(mapperError[i].m_IndexerValue, m_BridgeError);

                        temp = PublisherConsumer.CollectWrapper(819314);
                        m_staticValue = mapperError[i]._ExceptionValue;
                        break;
                    }
                }
                if (temp == "")
                {
                    ret._TokenValue = 20;
                    ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867270);
                    return ret;
                }
            }

            string strContent = "";

            // This walks the tokens after the head. A first-pass group is accepted only directly
            // after the head; tokens starting with neither opener are not examined in this loop.
            for (i = 1; i < workingident.Length; i++)
            {
                if (workingident[i].StartsWith(PublisherConsumer.CollectWrapper(33698)))
                {
                    if (i != 1)
                    {
                        ret._TokenValue = 20;
                        ret.m_InitializerValue = workingident[i] + PublisherConsumer.CollectWrapper(867292);
                        return ret;
                    }

                    // The group's first and last characters are removed and the inner text is
                    // translated. ret is replaced by the FlushTemplate result, so a non-zero
                    // _TokenValue from it reaches the caller unchanged.
                    ret = FlushTemplate(GetAttribute(workingident[i].Substring(1, workingident[i].Length - 2)), PublisherConsumer.CollectWrapper(28042));

                    if (ret._TokenValue != 0)
                    {
                        return ret;
                    }

                    // The translated text is wrapped again in the first-pass opener and closer.
                    m_collectionWrapper += PublisherConsumer.CollectWrapper(33698) + ret.m_PrinterValue + PublisherConsumer.CollectWrapper(43366);

                    // This argument form needs retServerVal set for mapperError and specification
                    // heads. For issuerError heads it needs an exact-case entry for the head with
                    // helperValue true.
                    if (temp == PublisherConsumer.CollectWrapper(819314) && retServerVal == false)
                    {
                        ret._TokenValue = 20;
                        ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867340);
                        return ret;
                    }

                    if (temp == PublisherConsumer.CollectWrapper(867140) && retServerVal == false)
                    {
                        ret._TokenValue = 20;
                        ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867372);
                        return ret;
                    }

                    if (temp == PublisherConsumer.CollectWrapper(867130))
                    {
                        for (int k = 0; k < issuerError.Length; k++)
                        {
                            if (issuerError[k].m_PageValue == workingident[0] && issuerError[k].helperValue == false)
                            {
                                ret._TokenValue = 20;
                                ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867372);
                                return ret;
                            }
                        }
                    }

                }

                // A second-pass group is refused for issuerError and specification heads. For
                // mapperError heads it must be the last token, and its inner text goes to
                // strContent for the positional matching below. Kind CollectWrapper(867162) does
                // not examine it.
                if (workingident[i].StartsWith(PublisherConsumer.CollectWrapper(1378)))
                {
                    if (temp == PublisherConsumer.CollectWrapper(867130) || temp == PublisherConsumer.CollectWrapper(867140))
                    {
                        ret._TokenValue = 20;
                        ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867404);
                        return ret;

                    }

                    if (temp == PublisherConsumer.CollectWrapper(819314))
                    {
                        if (i != workingident.Length - 1)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[i] + PublisherConsumer.CollectWrapper(867424);
                            return ret;
                        }

                        // Only the list opener is written now; the closer is appended once every
                        // argument slot has been filled.
                        strContent = workingident[i].Substring(1, workingident[i].Length - 2);
                        m_collectionWrapper += PublisherConsumer.CollectWrapper(1378);
                    }
                }
            }

            if (strContent != "" && (temp == PublisherConsumer.CollectWrapper(867130) || temp == PublisherConsumer.CollectWrapper(867140)))
            {
                ret._TokenValue = 20;
                ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867404);
                return ret;

            }

            // Only mapperError heads get an argument list; the other kinds keep
            // m_collectionWrapper as built above.
            if (temp == PublisherConsumer.CollectWrapper(819314))
            {
                if (strContent != "")
                {
                    // There is one slot per attribute of the row, in attrs order. Each holds its
                    // kind from dispatcherValue, the default text FlushTemplate makes from
                    // m_ReaderValue, whether it is required (m_AdvisorValue) and m_MockValue,
                    // which marks the slot as filled.
                    CreatorPropertyWrapper[] sa = new CreatorPropertyWrapper[attrs.Length];
                    for (int n = 0; n < attrs.Length; n++)
                    {
                        sa[n].m_ProcessValue = attrs[n].dispatcherValue;
                        sa[n].attrValue = attrs[n]._InvocationValue;
                        sa[n]._MapValue = attrs[n]._CollectionValue;
                        sa[n].messageValue = FlushTemplate(attrs[n].m_ReaderValue, attrs[n].dispatcherValue).m_PrinterValue;

                        sa[n].importerValue = attrs[n].m_AdvisorValue;
                        sa[n].m_MockValue = false;
                    }

                    int braceval = 0;
                    string strCheck = "";
                    int len = strContent.Length;
                    int j;

                    // strContent is split at CollectWrapper(1372) characters and the slots are
                    // filled in order. Example with three slots and content a S S b, S being the
                    // separator: "a" is translated into slot 0, the empty piece gives slot 1 its
                    // default, and "b", handled after the loop, goes to slot 2.
                    for (j = 0; j < len; j++)
                    {
                        int x = 0;
                        // A nested CollectWrapper(1378) group is copied whole into strCheck, with
                        // its depth tracked in braceval, so separators inside it don't split the
                        // argument; j then points at its closer.
                        if (strContent.Substring(j, 1) == PublisherConsumer.CollectWrapper(1378))
                        {
                            strCheck += PublisherConsumer.CollectWrapper(1378);
                            do
                            {
                                x++;
                                // An opener with no closer before the end of strContent is an
                                // error.
                                if ((x + j) >= len)
                                {
                                    ret._TokenValue = 20;
                                    ret.m_InitializerValue = PublisherConsumer.CollectWrapper(867460);
                                    return ret;
                                }

                                if (strContent.Substring(x + j, 1) == PublisherConsumer.CollectWrapper(1378))
                                {
                                    braceval++;
                                }
                                else if (strContent.Substring(x + j, 1) == PublisherConsumer.CollectWrapper(1384))
                                {
                                    if (braceval == 0)
                                    {
                                        strCheck += PublisherConsumer.CollectWrapper(1384);
                                        break;
                                    }
                                    else
                                    {
                                        braceval--;
                                    }
                                }

                                strCheck += strContent.Substring(j + x, 1);
                            }
                            while (true);
                            j = j + x;
                        }
                        else if (strContent.Substring(j, 1) == PublisherConsumer.CollectWrapper(1372))
                        {
                            if (j == len - 1)
                            {
                                strCheck += strContent.Substring(j, 1);
                            }

                            // k is the first slot not yet filled. When every slot is used there
                            // are more arguments than attributes, and an error names the head.
                            int k = sa.Length;
                            for (k = 0; k < sa.Length && sa[k].m_MockValue == true; k++) { }
                            if (k >= sa.Length)
                            {
                                ret._TokenValue = 20;
                                ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867482);
                                return ret;
                            }

                            // A blank piece takes the slot's default text. Any other piece is
                            // parsed by GetAttribute and translated by FlushTemplate with the
                            // slot's kind, and a failure there is returned as is.
                            if (strCheck.Trim() == "")
                            {
                                sa[k].m_MockValue = true;
                                // No separator is written when this separator is the last
                                // character of strContent.
                                m_collectionWrapper = m_collectionWrapper + sa[k].messageValue + (j == len - 1 ? "" : PublisherConsumer.CollectWrapper(1372));
                            }
                            else
                            {
                                ret = FlushTemplate(GetAttribute(strCheck), sa[k].m_ProcessValue);

                                if (ret._TokenValue != 0)
                                {
                                    return ret;
                                }

                                sa[k].m_MockValue = true;
                                sa[k].messageValue = ret.m_PrinterValue;
                                m_collectionWrapper = m_collectionWrapper + ret.m_PrinterValue + (j == len - 1 ? "" : PublisherConsumer.CollectWrapper(1372));
                            }
                            // strCheck is reset so the next piece starts empty.
                            strCheck = "";
                        }
                        else strCheck += strContent.Substring(j, 1);
                    }


                    // The for loop can only end with j equal to len, so the text after the last
                    // separator is always handled here like any other piece.
                    if (j == len)
                    {
                        int q = sa.Length;
                        for (q = 0; q < sa.Length && sa[q].m_MockValue == true; q++) { }
                        if (q >= sa.Length)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[0] + PublisherConsumer.CollectWrapper(867482);
                            return ret;
                        }

                        if (strCheck.Trim() == "")
                        {
                            sa[q].m_MockValue = true;
                            m_collectionWrapper = m_collectionWrapper + sa[q].messageValue + (j == len ? "" : PublisherConsumer.CollectWrapper(1372));
                        }
                        else
                        {
                            ret = FlushTemplate(GetAttribute(strCheck), sa[q].m_ProcessValue);

                            if (ret._TokenValue != 0)
                            {
                                return ret;
                            }

                            sa[q].m_MockValue = true;
                            sa[q].messageValue = ret.m_PrinterValue;
                            m_collectionWrapper = m_collectionWrapper + ret.m_PrinterValue + (j == len ? "" : PublisherConsumer.CollectWrapper(1372));
                        }
                    }

                    // Every slot is checked in order. A required slot (importerValue) must be
                    // filled, and its text must equal the m_PageValue of an issuerError entry
                    // whose helperValue is true; otherwise an error names the head, the slot's
                    // _MapValue and its attrValue.
                    for (int k = 0; k < sa.Length; k++)
                    {
                        if (sa[k].importerValue == true)
                        {
                            if (sa[k].m_MockValue == false)
                            {
                                ret._TokenValue = 20;
                                ret.m_InitializerValue = sa[k]._MapValue + PublisherConsumer.CollectWrapper(867528);
                                return ret;
                            }

                            int z = issuerError.Length;
                            for (z = 0; z < issuerError.Length && issuerError[z].m_PageValue != sa[k].messageValue; z++) { }

                            if (z < issuerError.Length)
                            {
                                if (issuerError[z].helperValue == false)
                                {
                                    ret._TokenValue = 20;
                                    ret.m_InitializerValue = PublisherConsumer.CollectWrapper(867570) + workingident[0] + PublisherConsumer.CollectWrapper(8672) + sa[k]._MapValue + PublisherConsumer.CollectWrapper(1378) + sa[k].attrValue + PublisherConsumer.CollectWrapper(867586);
                                    return ret;
                                }
                            }
                            else
                            {
                                ret._TokenValue = 20;
                                ret.m_InitializerValue = PublisherConsumer.CollectWrapper(867570) + workingident[0] + PublisherConsumer.CollectWrapper(8672) + sa[k]._MapValue + PublisherConsumer.CollectWrapper(1378) + sa[k].attrValue + PublisherConsumer.CollectWrapper(867586);
                                return ret;
                            }
                        }

                        // An unfilled optional slot adds its default text, preceded by a separator
                        // unless the text so far, with surrounding whitespace ignored, already
                        // ends with one.
                        if (sa[k].m_MockValue == false)
                        {
                            m_collectionWrapper = m_collectionWrapper + (m_collectionWrapper.Trim().EndsWith(PublisherConsumer.CollectWrapper(1372)) ? "" : PublisherConsumer.CollectWrapper(1372)) + sa[k].messageValue + (k == sa.Length - 1 ? "" : PublisherConsumer.CollectWrapper(1372));
                        }
                    }

                    // This closes the list opened when strContent was taken.
                    m_collectionWrapper += PublisherConsumer.CollectWrapper(1384);

                }
                else
                {
                    // Without a second-pass group, a mapperError head may be followed only by one
                    // first-pass group. Anything else in second place, or any third token, is an
                    // error naming that token.
                    if (workingident.Length == 2)
                    {
                        if ((workingident[1].StartsWith(PublisherConsumer.CollectWrapper(33698))) == false)
                        {
                            ret._TokenValue = 20;
                            ret.m_InitializerValue = workingident[1] + PublisherConsumer.CollectWrapper(867648);
                            return ret;

                        }
                    }
                    if (workingident.Length >= 3)
                    {
                        ret._TokenValue = 20;
                        ret.m_InitializerValue = workingident[2] + PublisherConsumer.CollectWrapper(867648);
                        return ret;
                    }

                    // Every attribute then adds its default text, giving opener d0 S d1 closer for
                    // two attributes; with no attributes nothing is appended.
                    int k = attrs.Length;
                    for (int z = 0; z < k; z++)
                    {
                        if (z == 0)
                        {
                            m_collectionWrapper += PublisherConsumer.CollectWrapper(1378);
                        }

                        if (z < k - 1)
                        {
                            m_collectionWrapper = m_collectionWrapper + FlushTemplate(attrs[z].m_ReaderValue, attrs[z].dispatcherValue).m_PrinterValue + PublisherConsumer.CollectWrapper(1372);
                        }

                        if (z == k - 1)
                        {
                            m_collectionWrapper = m_collectionWrapper + FlushTemplate(attrs[z].m_ReaderValue, attrs[z].dispatcherValue).m_PrinterValue + PublisherConsumer.CollectWrapper(1384);

                        }
                    }
                }
            }

            string strColour = "";

            // This reads ident, the caller's array, not the compacted workingident. Its first
            // element is never rewritten by grouping, because an opener at index 0 is refused and
            // blanking only touches later indexes.
            string id = ident[0].ToUpper();

            // Eight fixed head values each map to a value in strColour; any other head leaves it
            // empty.
            if (id == PublisherConsumer.CollectWrapper(867666))
            {
                strColour = PublisherConsumer.CollectWrapper(28042);
            }

            if (id == PublisherConsumer.CollectWrapper(867696))
            {
                strColour = PublisherConsumer.CollectWrapper(428);
            }

            if (id == PublisherConsumer.CollectWrapper(867724))
            {
                strColour = PublisherConsumer.CollectWrapper(28066);
            }

            if (id == PublisherConsumer.CollectWrapper(867750))
            {
                strColour = PublisherConsumer.CollectWrapper(28042);
            }

            if (id == PublisherConsumer.CollectWrapper(867780))
            {
                strColour = PublisherConsumer.CollectWrapper(92888);
            }

            if (id == PublisherConsumer.CollectWrapper(867816))
            {
                strColour = PublisherConsumer.CollectWrapper(92946);
            }

            if (id == PublisherConsumer.CollectWrapper(867850))
            {
                strColour = PublisherConsumer.CollectWrapper(92968);
            }

            if (id == PublisherConsumer.CollectWrapper(867882))
            {
                strColour = PublisherConsumer.CollectWrapper(92888);
            }

            // m_ManagerError is static. While it is empty, each call stores its head's value in
            // it. Once it holds a non-empty value, a later call whose head maps to a different
            // value, an empty one included, fails.
            if (m_ManagerError == "")
            {
                m_ManagerError = strColour;
            }
            else
            {
                if (m_ManagerError != strColour)
                {
                    ret._TokenValue = 20;
                    ret.m_InitializerValue = PublisherConsumer.CollectWrapper(867918);
                    return ret;
                }

            }

            // This is the only success path; it overwrites the fields that a FlushTemplate result
            // may have left in ret.
            ret._TokenValue = 0;
            ret.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
            ret.m_DecoratorValue = 0;
            ret._FactoryValue = m_staticValue;
            ret.m_PrinterValue = m_collectionWrapper;

            return ret;
        }
        /// <summary>
        /// Returns true when the trimmed, upper-cased token passes SetupAttribute or equals one of
        /// six further values. FindTemplate uses it to refuse a group opened right after such a
        /// token.
        /// </summary>
        static Boolean RevertTemplate(string info)
        {
            info = info.Trim().ToUpper();
            if (SetupAttribute(info) == true ||
                info == PublisherConsumer.CollectWrapper(845092)
                || info == PublisherConsumer.CollectWrapper(845110)
                || info == PublisherConsumer.CollectWrapper(845102)
                || info == PublisherConsumer.CollectWrapper(14148)
                || info == PublisherConsumer.CollectWrapper(14140)
                || info == PublisherConsumer.CollectWrapper(93366))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// An empty string is false, and a string starting with an ASCII letter is false without
        /// any comparison. Otherwise the result is true only when the whole string equals one of
        /// the 21 listed tokens.
        /// </summary>
        internal static Boolean SetupAttribute(string asset)
        {
            if (asset == "")
            {
                return false;
            }
            Char c = asset[0];

            if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
            {
                return false;
            }

            if (
        asset == PublisherConsumer.CollectWrapper(142) || 
        asset == PublisherConsumer.CollectWrapper(1400) || 
        asset == PublisherConsumer.CollectWrapper(1378) ||
        asset == PublisherConsumer.CollectWrapper(1384) || 
        asset == PublisherConsumer.CollectWrapper(1372) || 
        asset == PublisherConsumer.CollectWrapper(1100) || 
        asset == PublisherConsumer.CollectWrapper(1278) || 
        asset == PublisherConsumer.CollectWrapper(8712) || 
        asset == PublisherConsumer.CollectWrapper(15186) || 
        asset == PublisherConsumer.CollectWrapper(33698) || 
        asset == PublisherConsumer.CollectWrapper(43366) || 
        asset == PublisherConsumer.CollectWrapper(12744) || 
        asset == PublisherConsumer.CollectWrapper(14134) || 
        asset == PublisherConsumer.CollectWrapper(14140) || 
        asset == PublisherConsumer.CollectWrapper(14148) || 
        asset == PublisherConsumer.CollectWrapper(47812) || 
        asset == PublisherConsumer.CollectWrapper(8860) || 
        asset == PublisherConsumer.CollectWrapper(93360) || 
        asset == PublisherConsumer.CollectWrapper(867966) ||
        asset == PublisherConsumer.CollectWrapper(1346) ||
        asset == PublisherConsumer.CollectWrapper(867972)
        )
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Every leading character equal to CollectWrapper(142) or CollectWrapper(47812) is
        /// stripped, then every trailing one. Example with S as either token: S S a b S gives "ab",
        /// and a string made only of them gives "".
        /// </summary>
        internal static string ManageAttribute(string item)
        {
            if (item.Length == 0)
            {
                return item;
            }

            while (true)
            {
                if (item != "" && (item.Substring(0, 1) == PublisherConsumer.CollectWrapper(142) || item.Substring(0, 1) == PublisherConsumer.CollectWrapper(47812)))
                {
                    item = item.Substring(1, item.Length - 1);
                }
                else
                {
                    break;
                }
            }

            // Returns early when stripping the front has emptied the string, so the end check
            // never indexes an empty string.
            if (item.Length == 0)
            {
                return item;
            }

            while (true)
            {
                if (item != "" && (item.Substring(item.Length - 1, 1) == PublisherConsumer.CollectWrapper(142) || item.Substring(item.Length - 1, 1) == PublisherConsumer.CollectWrapper(47812)))
                {

                    item = item.Substring(0, item.Length - 1);
                }
                else
                {
                    break;
                }
            }

            return item;


        }
    }
}
