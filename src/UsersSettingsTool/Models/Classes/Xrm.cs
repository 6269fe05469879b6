/*
 * Reads and writes per-user settings through an organization service connection. It loads every
 * system user joined to that user's settings row, and it builds the lists those settings are shown
 * against: panes, tabs, time zones, page sizes, currencies, languages, formats and fixed choices.
 * ConnectionStatus installs a new service, clears the cached locale, site map, option lists and
 * users, and then loads entity metadata. GetSystemUsers resolves each user's pane, tab, page size
 * and time zone against the lists cached by GetPanes, GetTabs, GetRecordsPerPage and GetTimeZones,
 * so on each connection those four must run before it. GetUser then searches the user list that
 * GetSystemUsers cached, and UpdateSystemUser sends back the attribute collection a user object
 * carries.
 */
using McTools.Xrm.Connection;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;
using Microsoft.Xrm.Sdk.Query;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using UsersSettingsTool.Additional_Classes.Classes;
using UsersSettingsTool.Models.Interfaces;
using UsersSettingsTool.Options;

namespace UsersSettingsTool.Models.Classes
{
    /// <summary>
    /// Holds one connection at a time. Results that the fields below cache stay until the next
    /// successful connection; other calls go to the service each time.
    /// </summary>
    public class Xrm : IXrm
    {
        /// <summary>
        /// The service is null before any connection and after a failed one. Methods that check it
        /// throw "No connection." instead of calling through a null service.
        /// </summary>
        private IOrganizationService _service;
        /// <summary>
        /// Guards the metadata fetch in RetrieveAllEntities, so the null check on AllEntities and
        /// the request that fills it run as one step.
        /// </summary>
        private readonly object _lockObject;
        /// <summary>
        /// Locale of the calling user, used to localize time zone names; zero means it has not been
        /// read yet on this connection.
        /// </summary>
        private int _localeId;
        /// <summary>
        /// Kept for GetOrganizationUrl, which derives the organization's base address from its
        /// service URL.
        /// </summary>
        private ConnectionDetail _connectionDetail;
        /// <summary>
        /// Parsed site map shared by GetPanes and GetTabs, so the sitemap record is queried and
        /// parsed once per connection when one exists.
        /// </summary>
        private XElement _siteMapXml;
        /// <summary>
        /// Filled by GetPanes and read by GetUserPane to turn a stored area id into display text.
        /// </summary>
        private List<Pane> _panes;
        /// <summary>
        /// Filled by GetTimeZones and read by GetUserTimeZone; it includes the "Default" entry
        /// inserted at the front.
        /// </summary>
        private List<TimeZones> _timeZones;
        /// <summary>
        /// Filled by GetTabs and read by GetUserTab to find the display text of a stored sub-area
        /// id.
        /// </summary>
        private List<Tab> _tabs;
        /// <summary>
        /// ConnectionStatus does not clear this list; GetRecordsPerPage rebuilds it from constants
        /// on every call.
        /// </summary>
        private List<RecordPerPage> _recordsPerPage;
        /// <summary>
        /// Result of the last GetSystemUsers call, searched by GetUser; it is null until then and
        /// again after each successful connection.
        /// </summary>
        private List<CrmUser> _systemUsers;
        /// <summary>
        /// Entity-level metadata for the connected organization, null until RetrieveAllEntities
        /// succeeds; GetEntityDisplayName reads labels from it.
        /// </summary>
        private RetrieveAllEntitiesResponse AllEntities { get; set; }
        /// <summary>
        /// Set to false when the metadata request fails with an access error, which stops
        /// RetrieveAllEntities from sending it again on this connection; a successful connection
        /// sets it back to true.
        /// </summary>
        private bool _isAuthorized = true;

        public Xrm()
        {
            // One lock object per instance, created before any connection so RetrieveAllEntities
            // always has something to lock on.
            _lockObject = new object();
        }

        /// <summary>
        /// Dispatches on the runtime type of the event args. A failure drops the service but leaves
        /// the caches as they are. A success installs the new service and connection detail, clears
        /// the per-organization caches and loads metadata at once. Args of any other type change
        /// nothing.
        /// </summary>
        public void ConnectionStatus(EventArgs e)
        {
            // GetType equality is used, not "is", so an args type derived from either of these
            // matches neither branch.
            if (e.GetType() == typeof(ConnectionFailedEventArgs))
            {
                _service = null;
            }
            else if (e.GetType() == typeof(ConnectionSucceedEventArgs))
            {
                // Reset before RetrieveAllEntities so an access failure on the previous
                // organization does not block the metadata request for this one.
                _isAuthorized = true;
                _service = ((ConnectionSucceedEventArgs)e).OrganizationService;
                _connectionDetail = ((ConnectionSucceedEventArgs)e).ConnectionDetail;

                /*-------------------------------------------------*/

                AllEntities = null;
                // Cached locale, site map, option lists and users belong to the old organisation,
                // so they are dropped and rebuilt lazily by the getters.
                _localeId = 0;
                _siteMapXml = null;
                _panes = null;
                _tabs = null;
                _systemUsers = null;
                _timeZones = null;

                /*-------------------------------------------------*/

                try
                {
                    // Runs inside the connection handler; with AllEntities just cleared and
                    // _isAuthorized true, the metadata request is sent here rather than on first
                    // use.
                    RetrieveAllEntities();
                }
                catch (Exception ex)
                {
                    // Rewraps any failure, including the insufficient-rights exception, in a plain
                    // Exception with the same message and the original as its inner exception. The
                    // new service and cleared caches stay in place.
                    throw new Exception(ex.Message, ex);
                }
            }
        }

        #region GetSystemUser

        //Get all users from system
        public List<CrmUser> GetSystemUsers()
        {
            // Only the service is checked; the cached option lists that the helpers below read are
            // not.
            if (_service == null)
            {
                throw new NullReferenceException("No connection.");
            }

            //Get in one query:
            /*
            Name, Beginning Page, Page Limit, Time Zone, Default Calender View, Work Days
            Send Email Only in CRM, Incoming Email Filtering, Auto Create Contacts, Advanced Find
            Grid Enhanced, Report Script Errors, Currency, Display Images, Help Language
            Preferred UI Language, Enable Country Code
            */
            QueryExpression queryExpression = new QueryExpression("systemuser")
            {
                ColumnSet = new ColumnSet("systemuserid", "fullname", "businessunitid", "isdisabled")
            };
            // The inner join keeps only users that have a usersettings row. The alias "settings"
            // makes each joined column come back as an AliasedValue attribute named "settings."
            // followed by the column name.
            queryExpression.LinkEntities.Add(
                new LinkEntity("systemuser", "usersettings", "systemuserid", "systemuserid", JoinOperator.Inner)
                {
                    Columns = new ColumnSet(
                        "homepagearea",
                        "homepagesubarea",
                        "paginglimit",
                        "timezonecode",
                        "defaultcalendarview",
                        "workdaystarttime",
                        "workdaystoptime",
                        "issendasallowed",
                        "incomingemailfilteringmethod",
                        "autocreatecontactonpromote",
                        "advancedfindstartupmode",
                        "getstartedpanecontentenabled",
                        "reportscripterrors",
                        "transactioncurrencyid",
                        "useimagestrips",
                        "isdefaultcountrycodecheckenabled",
                        "defaultcountrycode",
                        "helplanguageid",
                        "uilanguageid"
                    ),
                    EntityAlias = "settings"
                }
            );

            // RetrieveMultiple returns one page of records at a time, so the pages are read until
            // none is left.
            var results = new List<Entity>();
            EntityCollection page;
            // Paging starts at page 1 with no cookie. Each pass requests the next page number with
            // the cookie from the page just read, and the loop stops when MoreRecords is false. If
            // the server returns three pages, three requests are made and their entities are
            // appended in order.
            queryExpression.PageInfo = new PagingInfo { PageNumber = 1 };
            do
            {
                page = _service.RetrieveMultiple(queryExpression);
                results.AddRange(page.Entities);
                queryExpression.PageInfo.PageNumber++;
                queryExpression.PageInfo.PagingCookie = page.PagingCookie;
            } while (page.MoreRecords);
            // The cached list is replaced on every call, so GetUser sees only users from the
            // latest load.
            _systemUsers = new List<CrmUser>();
            foreach (Entity result in results)
            {
                var id = result.Id;
                var fullName = Helper.GetValue<string>("fullname", result, null);
                // Takes the Name carried on the business unit reference returned with the row; no
                // separate business unit query is made.
                var businessUnit = Helper.GetValue<EntityReference>("businessunitid", result, null).Name;

                // Each of these four helpers looks up text in a list cached by its matching Get
                // method. When the aliased value is null, the helper returns a default-constructed
                // item instead.
                var pane = GetUserPane(result.GetAttributeValue<AliasedValue>("settings.homepagearea"));
                var tab = GetUserTab(result.GetAttributeValue<AliasedValue>("settings.homepagesubarea"));
                var recordsPerPage = GetRecordPerPage(result.GetAttributeValue<AliasedValue>("settings.paginglimit"));
                var timeZone = GetUserTimeZone(result.GetAttributeValue<AliasedValue>("settings.timezonecode"));
                // This setting and most of those read below are unboxed straight from the aliased
                // value with no null check, so each must be present in every joined row.
                var advFindMode = (int)result.GetAttributeValue<AliasedValue>("settings.advancedfindstartupmode").Value;

                // Get currency
                var currency = new Currency();
                // Currency is optional. With no aliased currency the user keeps an empty Currency;
                // otherwise the reference's name and id are copied into a new one.
                var currencyAttr = Helper.GetAliasedValue<AliasedValue>("settings.transactioncurrencyid", result, null);
                if (currencyAttr != null)
                {
                    var currencyRef = (EntityReference)currencyAttr.Value;
                    currency = new Currency(currencyRef.Name, currencyRef.Id);
                }

                // High contrast is stored inverted: a useimagestrips value of true gives false
                // here, and false gives true.
                bool isEnableHighContrast = !((bool)result.GetAttributeValue<AliasedValue>("settings.useimagestrips").Value);
                bool isEnableCountryRegionCodePrefixing = (bool)result.GetAttributeValue<AliasedValue>("settings.isdefaultcountrycodecheckenabled").Value;
                // A missing default country code becomes an empty string rather than null; a
                // present one is kept as the string form of its value.
                var countryCode = result.GetAttributeValue<AliasedValue>("settings.defaultcountrycode") != null ? result.GetAttributeValue<AliasedValue>("settings.defaultcountrycode").Value.ToString() : string.Empty;

                //work hours
                var calendarView = (int)result.GetAttributeValue<AliasedValue>("settings.defaultcalendarview").Value;
                // Work day start and stop are held as the string form of the stored values, not
                // parsed into times.
                var workDayStart = result.GetAttributeValue<AliasedValue>("settings.workdaystarttime").Value.ToString();
                var workDayStop = result.GetAttributeValue<AliasedValue>("settings.workdaystoptime").Value.ToString();

                // Option set settings are unwrapped to their integer values, so the user object
                // holds plain numbers.
                var incomingEmailFilteringMethod = ((OptionSetValue)result.GetAttributeValue<AliasedValue>("settings.incomingemailfilteringmethod").Value).Value;
                var isSendAsAllowed = (bool)result.GetAttributeValue<AliasedValue>("settings.issendasallowed").Value;
                var autoCreatePromote = (int)result.GetAttributeValue<AliasedValue>("settings.autocreatecontactonpromote").Value;
                var reportScriptErrors = ((OptionSetValue)result.GetAttributeValue<AliasedValue>("settings.reportscripterrors").Value).Value;

                var helpLanguageId = (int)result.GetAttributeValue<AliasedValue>("settings.helplanguageid").Value;
                var uiLanguageId = (int)result.GetAttributeValue<AliasedValue>("settings.uilanguageid").Value;
                // Read from the user row itself, not from the alias; GetAttributeValue<bool> gives
                // false when the attribute is absent.
                var isDisabled = result.GetAttributeValue<bool>("isdisabled");

                var user = new CrmUser
                {
                    Id = id,
                    FullName = fullName,
                    BusinessUnit = businessUnit,
                    Pane = pane,
                    Tab = tab,
                    RecordsPerPage = recordsPerPage,
                    TimeZone = timeZone,
                    AdvFindMode = advFindMode,
                    Currency = currency,
                    IsEnableHighContrast = isEnableHighContrast,
                    IsEnableCountryRegionCodePrefixing = isEnableCountryRegionCodePrefixing,
                    CountryCode = countryCode,
                    CalendarView = calendarView,
                    WorkDayStartTime = workDayStart,
                    WorkDayStopTime = workDayStop,
                    IncomingEmailFilteringMethod = incomingEmailFilteringMethod,
                    IsSendAsAllowed = isSendAsAllowed,
                    AutoCreateContactOnPromote = autoCreatePromote,
                    ReportScriptErrors = reportScriptErrors,
                    HelpLanguage = helpLanguageId,
                    UiLanguage = uiLanguageId,
                    IsDisabled = isDisabled
                };
                _systemUsers.Add(user);
            }

            // Returns the same list instance that GetUser searches, so a caller's changes to it
            // are visible there.
            return _systemUsers;
        }

        #endregion

        /// <summary>
        /// Requires GetTimeZones to have filled _timeZones. The stored code is compared with each
        /// entry's value and the first match supplies the text. A code missing from the list still
        /// returns a TimeZones with that code and empty text.
        /// </summary>
        private TimeZones GetUserTimeZone(AliasedValue value)
        {
            if (value != null)
            {
                var text = string.Empty;
                foreach (var timeZone in _timeZones)
                {
                    if (timeZone.Value == (int)value.Value)
                    {
                        text = timeZone.Text;
                        break;
                    }
                }

                return new TimeZones(text, (int)value.Value);
            }

            return new TimeZones();
        }

        /// <summary>
        /// Compares through Equals on the boxed aliased value, and the first match wins. Because
        /// "Default" is listed first with 50, a paging limit of 50 reads back as "Default", while
        /// 100 reads back as "100". An unlisted limit such as 30 gives empty text with 30.
        /// </summary>
        private RecordPerPage GetRecordPerPage(AliasedValue value)
        {
            if (value != null)
            {
                var text = string.Empty;
                foreach (var recordPerPage in _recordsPerPage.Where(num => num.Value.Equals(value.Value)))
                {
                    text = recordPerPage.Text;
                    break;
                }
                return new RecordPerPage(text, (int)value.Value);
            }

            return new RecordPerPage();
        }

        /// <summary>
        /// Compares each cached tab's Value with the stored sub-area value and takes the first
        /// match's text. The result is built with the two-argument constructor, unlike the
        /// three-argument entries from GetTabs. An unmatched value keeps empty text.
        /// </summary>
        private Tab GetUserTab(AliasedValue value)
        {
            if (value != null)
            {
                var text = string.Empty;
                foreach (var tab in _tabs.Where(tab => tab.Value.Equals(value.Value)))
                {
                    text = tab.Text;
                    break;
                }
                return new Tab(text, value.Value.ToString());
            }

            return new Tab();
        }

        /// <summary>
        /// Three outcomes are possible. A stored area found in _panes gives that pane's text. A
        /// stored area not in the list gives the "&lt;Default&gt;" pane. No stored value gives an
        /// empty Pane.
        /// </summary>
        private Pane GetUserPane(AliasedValue value)
        {
            if (value != null)
            {
                foreach (var pane in _panes.Where(pane => pane.Value.Equals(value.Value)))
                {
                    return new Pane(pane.Text, value.Value.ToString());
                }

                return new Pane("<Default>", "<Default>");
            }

            return new Pane();
        }

        /// <summary>
        /// Finds the calling user's usersettings row through EqualUserId and stores its localeid.
        /// Only the first row is read, and the cast assumes localeid holds an int.
        /// </summary>
        private void RetrieveCurrentUsersSettings()
        {
            var results = _service.RetrieveMultiple(new QueryExpression("usersettings")
            {
                ColumnSet = new ColumnSet("localeid", "timezonecode"),
                Criteria = new FilterExpression
                {
                    Conditions =
                    {
                        new ConditionExpression("systemuserid", ConditionOperator.EqualUserId)
                    }
                }
            }).Entities;

            var entity = results[0];
            _localeId = (int)entity["localeid"];
        }

        #region ORG Test

        /// <summary>
        /// Removes the "/XRMServices/2011/Organization.svc" path from the organization service URL
        /// and returns what is left. Only _service is checked, so after a failed connection this
        /// throws even though the old connection detail is still held.
        /// </summary>
        public string GetOrganizationUrl()
        {
            if (_service == null)
            {
                throw new NullReferenceException("No connection.");
            }
            return _connectionDetail.OrganizationServiceUrl.Replace("/XRMServices/2011/Organization.svc", string.Empty);
        }

        #endregion

        #region SiteMap

        /// <summary>
        /// Asks the server for every time zone with names in the user's locale, sorts them by name,
        /// puts "Default" first and caches the list for GetUserTimeZone.
        /// </summary>
        public List<TimeZones> GetTimeZones()
        {
            // Zero means the locale has not been read yet, so it is loaded once per connection and
            // reused after that.
            if (_localeId == 0)
            {
                RetrieveCurrentUsersSettings();
            }
            var request = new GetAllTimeZonesWithDisplayNameRequest
            {
                LocaleId = _localeId
            };
            var response = (GetAllTimeZonesWithDisplayNameResponse)_service.Execute(request);
            // A null response returns a new empty list and leaves _timeZones as it was.
            if (response != null)
            {
                // Each entry pairs userinterfacename with timezonecode. Sorting happens before
                // "Default" is inserted, so "Default" stays first whatever its text sorts to.
                var zones = new List<TimeZones>(response.EntityCollection.Entities.Select(entity => new TimeZones(entity["userinterfacename"].ToString(), (int)entity["timezonecode"])).OrderBy(x => x.Text));
                zones.Insert(0, new TimeZones("Default"));

                _timeZones = zones;
                return zones;
            }

            return new List<TimeZones>();
        }

        /// <summary>
        /// Builds the pane list from the Area elements of the first sitemap record, behind a
        /// "&lt;Default&gt;" entry. The parsed XML is cached, but the pane list itself is rebuilt
        /// from it on each call.
        /// </summary>
        public List<Pane> GetPanes()
        {
            var panes = new List<Pane>
            {
                new Pane {Text = "<Default>", Value = "<Default>"}
            };
            if (_siteMapXml == null)
            {
                // Creates the query expression.
                var queryExpression = new QueryExpression("sitemap")
                {
                    ColumnSet = new ColumnSet("sitemapxml")
                };
                // Retrieve sitemaps.
                var sitemap = _service.RetrieveMultiple(queryExpression).Entities.FirstOrDefault();
                // When no sitemap record exists, _siteMapXml stays null, so the next GetPanes or
                // GetTabs call queries again.
                if (sitemap != null)
                    _siteMapXml = XElement.Parse((string)sitemap["sitemapxml"]);
                else
                {
                    _panes = panes;
                    return panes;
                }
            }

            // Only areas with a ResourceId attribute become panes; each of them is also read for
            // an Id attribute.
            var areas = _siteMapXml.Descendants("Area").Where(x => x.Attribute("ResourceId") != null);
            foreach (var area in areas)
            {
                // For example, an Area with ResourceId "Area_Sales" and Id "A1" gives the pane
                // ("Sales", "A1"). Replace removes "Area_" wherever it occurs in the string, not
                // just at the start.
                var pane = new Pane
                {
                    Text = area.Attribute("ResourceId").Value.Replace("Area_", string.Empty).ToString(CultureInfo.InvariantCulture),
                    Value = area.Attribute("Id").Value.ToString(CultureInfo.InvariantCulture)
                };
                panes.Add(pane);
            }
            _panes = panes;
            return panes;
        }

        /// <summary>
        /// Lists every SubArea under every Area of the site map, behind a "&lt;Default&gt;" tab
        /// whose value and area are empty. It shares the cached site map with GetPanes.
        /// </summary>
        public List<Tab> GetTabs()
        {
            var tabs = new List<Tab>
            {
                new Tab("<Default>", string.Empty, string.Empty)
            };

            if (_siteMapXml == null)
            {
                // Creates the query expression.
                var queryExpression = new QueryExpression("sitemap")
                {
                    ColumnSet = new ColumnSet("sitemapxml")
                };
                // Retrieve sitemaps.
                var sitemap = _service.RetrieveMultiple(queryExpression).Entities.FirstOrDefault();
                if (sitemap != null)
                    _siteMapXml = XElement.Parse((string)sitemap["sitemapxml"]);
                else
                {
                    _tabs = tabs;
                    return tabs;
                }
            }
            // Text is the entity's display name when the sub-area names an entity, otherwise its
            // ResourceId, otherwise empty. The sub-area Id and its area's Id are read without
            // checks. Display name lookups can trigger the metadata load.
            tabs.AddRange(from area in _siteMapXml.Descendants("Area")
                          from subArea in area.Descendants("SubArea")
                          let text = subArea.Attribute("Entity") != null
                              ? GetEntityDisplayName(subArea.Attribute("Entity").Value)
                              : subArea.Attribute("ResourceId") != null
                                  ? subArea.Attribute("ResourceId").Value
                                  : string.Empty
                          let value = subArea.Attribute("Id").Value
                          select new Tab(text, value, area.Attribute("Id").Value));

            _tabs = tabs;
            return tabs;
        }

        #endregion

        #region Retrieving all entities

        /// <summary>
        /// Fetches entity-level metadata only, without attributes or relationships, including
        /// unpublished changes, and stores it in AllEntities. The check sits inside the lock, so
        /// one caller fills it and later callers find it set.
        /// </summary>
        private void RetrieveAllEntities()
        {
            lock (_lockObject)
            {
                if (AllEntities == null && _isAuthorized)
                {
                    var request = new RetrieveAllEntitiesRequest
                    {
                        EntityFilters = EntityFilters.Entity,
                        RetrieveAsIfPublished = true
                    };

                    try
                    {
                        AllEntities = (RetrieveAllEntitiesResponse)_service.Execute(request);
                    }
                    catch (Exception ex)
                    {
                        // Failures are sorted by message text. A message containing "access" or
                        // "GetMaxPrivilege" marks the connection unauthorized and raises a rights
                        // error; the flag then makes later calls skip the request and leaves
                        // AllEntities null.
                        if (ex.Message.Contains("access") || ex.Message.Contains("GetMaxPrivilege"))
                        {
                            _isAuthorized = false;
                            throw new Exception("Insufficient user rights. See Log file for error description.", ex);
                        }
                        // Any other failure is rethrown as it is.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Loads metadata on demand and matches the logical name exactly. When metadata is
        /// unavailable, including after an access failure, or no entity matches, the name passed in
        /// comes back unchanged: "account" with no metadata returns "account".
        /// </summary>
        private string GetEntityDisplayName(string name)
        {
            if (AllEntities == null)
            {
                RetrieveAllEntities();
            }

            if (AllEntities != null)
            {
                foreach (var metadata in AllEntities.EntityMetadata.Where(metadata => metadata.LogicalName.Equals(name)))
                {
                    // Returns the label in the calling user's language, or the logical name when it
                    // has none; the first entity with a matching logical name wins.
                    return metadata.DisplayName.UserLocalizedLabel?.Label ?? name;
                }
            }
            return name;
        }

        #endregion

        #region Currency

        /// <summary>
        /// Reads each transaction currency's name and record id, puts an "Empty" entry holding
        /// Guid.Empty first, and builds the list anew on each call.
        /// </summary>
        public List<Currency> GetCurrencies()
        {
            var queryExpression = new QueryExpression("transactioncurrency")
            {
                ColumnSet = new ColumnSet("currencyname")
            };

            var results = _service.RetrieveMultiple(queryExpression).Entities;
            var currencies = new List<Currency>(results.Select(entity => new Currency
            {
                Text = entity["currencyname"].ToString(),
                Value = (Guid)entity["transactioncurrencyid"]
            }).ToList());
            currencies.Insert(0, new Currency { Text = "Empty", Value = Guid.Empty });

            return currencies;
        }

        #endregion

        /// <summary>
        /// WhoAmI returns the id of the user the service runs as; a null response maps to
        /// Guid.Empty.
        /// </summary>
        public Guid GetCurrentUserId()
        {
            if (_service == null)
            {
                throw new NullReferenceException("No connection.");
            }
            var request = new WhoAmIRequest();
            var response = (WhoAmIResponse)_service.Execute(request);
            return response?.UserId ?? Guid.Empty;
        }

        /// <summary>
        /// Fixed calendar view choices: "Default" is paired with -1 and the named views with 0 to
        /// 2.
        /// </summary>
        public List<CalendarList> GetCalendarList()
        {
            var calendarList = new List<CalendarList>
            {
                new CalendarList("Default", -1),
                new CalendarList("Day", 0),
                new CalendarList("Week", 1),
                new CalendarList("Month", 2),
            };

            return calendarList;
        }

        /// <summary>
        /// Half-hour steps over one day, as anonymous objects with Text in 12-hour form and Value
        /// in 24-hour "HH:mm" form. "Default" shares "00:00" with "12:00 AM", so the value alone
        /// cannot tell them apart.
        /// </summary>
        public List<dynamic> GetTimesList()
        {
            var timeList = new List<dynamic>
            {
                new { Text = "Default" , Value = "00:00" },
                new { Text = "12:00 AM", Value = "00:00" },
                new { Text = "12:30 AM", Value = "00:30" },
                new { Text = "01:00 AM", Value = "01:00" },
                new { Text = "01:30 AM", Value = "01:30" },
                new { Text = "02:00 AM", Value = "02:00" },
                new { Text = "02:30 AM", Value = "02:30" },
                new { Text = "03:00 AM", Value = "03:00" },
                new { Text = "03:30 AM", Value = "03:30" },
                new { Text = "04:00 AM", Value = "04:00" },
                new { Text = "04:30 AM", Value = "04:30" },
                new { Text = "05:00 AM", Value = "05:00" },
                new { Text = "05:30 AM", Value = "05:30" },
                new { Text = "06:00 AM", Value = "06:00" },
                new { Text = "06:30 AM", Value = "06:30" },
                new { Text = "07:00 AM", Value = "07:00" },
                new { Text = "07:30 AM", Value = "07:30" },
                new { Text = "08:00 AM", Value = "08:00" },
                new { Text = "08:30 AM", Value = "08:30" },
                new { Text = "09:00 AM", Value = "09:00" },
                new { Text = "09:30 AM", Value = "09:30" },
                new { Text = "10:00 AM", Value = "10:00" },
                new { Text = "10:30 AM", Value = "10:30" },
                new { Text = "11:00 AM", Value = "11:00" },
                new { Text = "11:30 AM", Value = "11:30" },
                new { Text = "12:00 PM", Value = "12:00" },
                new { Text = "12:30 PM", Value = "12:30" },
                new { Text = "01:00 PM", Value = "13:00" },
                new { Text = "01:30 PM", Value = "13:30" },
                new { Text = "02:00 PM", Value = "14:00" },
                new { Text = "02:30 PM", Value = "14:30" },
                new { Text = "03:00 PM", Value = "15:00" },
                new { Text = "03:30 PM", Value = "15:30" },
                new { Text = "04:00 PM", Value = "16:00" },
                new { Text = "04:30 PM", Value = "16:30" },
                new { Text = "05:00 PM", Value = "17:00" },
                new { Text = "05:30 PM", Value = "17:30" },
                new { Text = "06:00 PM", Value = "18:00" },
                new { Text = "06:30 PM", Value = "18:30" },
                new { Text = "07:00 PM", Value = "19:00" },
                new { Text = "07:30 PM", Value = "19:30" },
                new { Text = "08:00 PM", Value = "20:00" },
                new { Text = "08:30 PM", Value = "20:30" },
                new { Text = "09:00 PM", Value = "21:00" },
                new { Text = "09:30 PM", Value = "21:30" },
                new { Text = "10:00 PM", Value = "22:00" },
                new { Text = "10:30 PM", Value = "22:30" },
                new { Text = "11:00 PM", Value = "23:00" },
                new { Text = "11:30 PM", Value = "23:30" }
            };
            return timeList;
        }

        /// <summary>
        /// Names each locale id from RetrieveAvailableLanguages by looking up its invariant string
        /// form in LanguageLcid.Languages, after a "Default" entry with -1. For example, 1033 is
        /// looked up under the key "1033".
        /// </summary>
        public List<dynamic> GetInstalledLanguages()
        {
            var request = new RetrieveAvailableLanguagesRequest();
            var results = (RetrieveAvailableLanguagesResponse)_service.Execute(request);
            var languages = new List<dynamic>
            {
                new { Text = "Default" , Value = -1}
            };

            foreach (int value in results.LocaleIds)
            {
                languages.Add(new { Text = LanguageLcid.Languages[value.ToString(CultureInfo.InvariantCulture)], Value = value });
            }

            return languages;
        }

        /// <summary>
        /// Returns an empty string on every call, whatever the connection.
        /// </summary>
        public string GetBaseLanguage()
        {
            return string.Empty;
        }

        /// <summary>
        /// Searches the list from the last GetSystemUsers call and returns null when no user has
        /// the given id.
        /// </summary>
        public CrmUser GetUser(Guid id)
        {
            return _systemUsers.FirstOrDefault(systemUser => systemUser.Id.Equals(id));
        }

        /// <summary>
        /// Recreated on every call and cached for GetRecordPerPage; "Default" and "50" both carry
        /// 50.
        /// </summary>
        public List<RecordPerPage> GetRecordsPerPage()
        {
            _recordsPerPage = new List<RecordPerPage>
            {
                new RecordPerPage("Default" , 50),
                new RecordPerPage("25" , 25),
                new RecordPerPage("50" , 50),
                new RecordPerPage("75" , 75),
                new RecordPerPage("100" , 100),
                new RecordPerPage("250" , 250)
            };
            return _recordsPerPage;
        }

        /// <summary>
        /// Fixed choices as anonymous Text and Value objects; "Default" and "All email messages"
        /// both carry 0.
        /// </summary>
        public List<dynamic> GetTrackValues()
        {
            #region Track Values

            var trackValues = new List<dynamic>
            {
                new {Text = "Default", Value = 0},
                new {Text = "All email messages", Value = 0},
                new {Text = "Email messages in response to CRM email", Value = 1},
                new {Text = "Email messages from CRM Leads, Contacts and Accounts", Value = 2},
                new {Text = "Email messages from CRM records that are email enabled", Value = 3}
            };

            return trackValues;

            #endregion
        }

        /// <summary>
        /// Fixed choices with values 0 to 2, "Default" at 0.
        /// </summary>
        public List<dynamic> GetCreateFromEmailOptions()
        {
            #region Automatically Create Records Options

            var createFromEmailOptions = new List<dynamic>
            {
                new {Text = "Default", Value = 0},
                new {Text = "Contacts", Value = 1},
                new {Text = "Leads", Value = 2}
            };

            return createFromEmailOptions;

            #endregion
        }

        /// <summary>
        /// ColumnSet(false) asks for no columns, so only record ids come back. The first mailbox
        /// whose regardingobjectid equals the user id is returned as a reference, or null when
        /// there is none.
        /// </summary>
        public EntityReference GetMailBox(Guid userId)
        {
            var queryExpression = new QueryExpression("mailbox")
            {
                ColumnSet = new ColumnSet(false)
            };
            queryExpression.Criteria.AddCondition("regardingobjectid", ConditionOperator.Equal, userId);
            var mailbox = _service.RetrieveMultiple(queryExpression).Entities.FirstOrDefault();
            return mailbox?.ToEntityReference();
        }

        #region List of formats by LCID

        /// <summary>
        /// Returns a new list on each call, pairing locale id strings with names and starting with
        /// "0" for "Default".
        /// </summary>
        public List<Format> GetFormats()
        {
            return new List<Format>
            {
                new Format("0","Default"),
                new Format("1078","Afrikaans (South Africa)"),
                new Format("1052","Albanian (Albania)"),
                new Format("1156","Alsatian (France)"),
                new Format("1118","Amharic (Ethiopia)"),
                new Format("5121","Arabic (Algeria)"),
                new Format("15361","Arabic (Bahrain)"),
                new Format("3073","Arabic (Egypt)"),
                new Format("2049","Arabic (Iraq)"),
                new Format("11265","Arabic (Jordan)"),
                new Format("13313","Arabic (Kuwait)"),
                new Format("12289","Arabic (Lebanon)"),
                new Format("4097","Arabic (Libya)"),
                new Format("6145","Arabic (Morocco)"),
                new Format("8193","Arabic (Oman)"),
                new Format("16385","Arabic (Qatar)"),
                new Format("1025","Arabic (Saudi Arabia)"),
                new Format("10241","Arabic (Syria)"),
                new Format("7169","Arabic (Tunisia)"),
                new Format("14337","Arabic (U.A.E.)"),
                new Format("9217","Arabic (Yemen)"),
                new Format("1067","Armenian (Armenia)"),
                new Format("1101","Assamese (India)"),
                new Format("2092","Azerbaijani (Cyrillic, Azerbaijan)"),
                new Format("1068","Azerbaijani (Latin, Azerbaijan)"),
                new Format("2117","Bangla (Bangladesh)"),
                new Format("1093","Bangla (India)"),
                new Format("1133","Bashkir (Russia)"),
                new Format("1069","Basque (Basque)"),
                new Format("1059","Belarusian (Belarus)"),
                new Format("8218","Bosnian (Cyrillic, Bosnia and Herzegovina)"),
                new Format("5146","Bosnian (Latin, Bosnia and Herzegovina)"),
                new Format("1150","Breton (France)"),
                new Format("1026","Bulgarian (Bulgaria)"),
                new Format("1027","Catalan (Catalan)"),
                new Format("3076","Chinese (Hong Kong S.A.R.)"),
                new Format("5124","Chinese (Macao S.A.R.)"),
                new Format("2052","Chinese (People\'s Republic of China)"),
                new Format("4100","Chinese (Singapore)"),
                new Format("1028","Chinese (Taiwan)"),
                new Format("1155","Corsican (France)"),
                new Format("4122","Croatian (Bosnia and Herzegovina)"),
                new Format("1050","Croatian (Croatia)"),
                new Format("1029","Czech (Czech Republic)"),
                new Format("1030","Danish (Denmark)"),
                new Format("1164","Dari (Afghanistan)"),
                new Format("1125","Divehi (Maldives)"),
                new Format("2067","Dutch (Belgium)"),
                new Format("1043","Dutch (Netherlands)"),
                new Format("3081","English (Australia)"),
                new Format("10249","English (Belize)"),
                new Format("4105","English (Canada)"),
                new Format("9225","English (Caribbean)"),
                new Format("16393","English (India)"),
                new Format("6153","English (Ireland)"),
                new Format("8201","English (Jamaica)"),
                new Format("17417","English (Malaysia)"),
                new Format("5129","English (New Zealand)"),
                new Format("13321","English (Republic of the Philippines)"),
                new Format("18441","English (Singapore)"),
                new Format("7177","English (South Africa)"),
                new Format("11273","English (Trinidad and Tobago)"),
                new Format("2057","English (United Kingdom)"),
                new Format("1033","English (United States)"),
                new Format("12297","English (Zimbabwe)"),
                new Format("1061","Estonian (Estonia)"),
                new Format("1080","Faroese (Faroe Islands)"),
                new Format("1124","Filipino (Philippines)"),
                new Format("1035","Finnish (Finland)"),
                new Format("2060","French (Belgium)"),
                new Format("3084","French (Canada)"),
                new Format("1036","French (France)"),
                new Format("5132","French (Luxembourg)"),
                new Format("6156","French (Principality of Monaco)"),
                new Format("4108","French (Switzerland)"),
                new Format("1122","Frisian (Netherlands)"),
                new Format("1110","Galician (Galician)"),
                new Format("1079","Georgian (Georgia)"),
                new Format("3079","German (Austria)"),
                new Format("1031","German (Germany)"),
                new Format("5127","German (Liechtenstein)"),
                new Format("4103","German (Luxembourg)"),
                new Format("2055","German (Switzerland)"),
                new Format("1032","Greek (Greece)"),
                new Format("1135","Greenlandic (Greenland)"),
                new Format("1095","Gujarati (India)"),
                new Format("1128","Hausa (Latin) (Nigeria)"),
                new Format("1037","Hebrew (Israel)"),
                new Format("1081","Hindi (India)"),
                new Format("1038","Hungarian (Hungary)"),
                new Format("1039","Icelandic (Iceland)"),
                new Format("1136","Igbo (Nigeria)"),
                new Format("1057","Indonesian (Indonesia)"),
                new Format("1117","Inuktitut (Canada)"),
                new Format("2141","Inuktitut (Latin, Canada)"),
                new Format("2108","Irish (Ireland)"),
                new Format("1040","Italian (Italy)"),
                new Format("2064","Italian (Switzerland)"),
                new Format("1041","Japanese (Japan)"),
                new Format("1158","K\'iche (Guatemala)"),
                new Format("1099","Kannada (India)"),
                new Format("1087","Kazakh (Kazakhstan)"),
                new Format("1107","Khmer (Cambodia)"),
                new Format("1159","Kinyarwanda (Rwanda)"),
                new Format("1089","Kiswahili (Kenya)"),
                new Format("1111","Konkani (India)"),
                new Format("1042","Korean (Korea)"),
                new Format("1088","Kyrgyz (Kyrgyzstan)"),
                new Format("1108","Lao (Lao P.D.R.)"),
                new Format("1062","Latvian (Latvia)"),
                new Format("1063","Lithuanian (Lithuania)"),
                new Format("2094","Lower Sorbian (Germany)"),
                new Format("1134","Luxembourgish (Luxembourg)"),
                new Format("1071","Macedonian (Former Yugoslav Republic of Macedonia)"),
                new Format("2110","Malay (Brunei Darussalam)"),
                new Format("1086","Malay (Malaysia)"),
                new Format("1100","Malayalam (India)"),
                new Format("1082","Maltese"),
                new Format("1153","Maori"),
                new Format("1146","Mapudungun (Chile)"),
                new Format("1102","Marathi (India)"),
                new Format("1148","Mohawk (Mohawk)"),
                new Format("1104","Mongolian (Cyrillic, Mongolia)"),
                new Format("2128","Mongolian (Traditional Mongolian) (People\'s Republic of China)"),
                new Format("1121","Nepali (Nepal)"),
                new Format("1044","Norwegian, Bokmål (Norway)"),
                new Format("2068","Norwegian, Nynorsk (Norway)"),
                new Format("1154","Occitan (France)"),
                new Format("1096","Odia (India)"),
                new Format("1123","Pashto (Afghanistan)"),
                new Format("1065","Persian (Iran)"),
                new Format("1045","Polish (Poland)"),
                new Format("1046","Portuguese (Brazil)"),
                new Format("2070","Portuguese (Portugal)"),
                new Format("1094","Punjabi (India)"),
                new Format("1131","Quechua (Bolivia)"),
                new Format("2155","Quechua (Ecuador)"),
                new Format("3179","Quechua (Peru)"),
                new Format("1048","Romanian (Romania)"),
                new Format("1047","Romansh (Switzerland)"),
                new Format("1049","Russian (Russia)"),
                new Format("9275","Sami, Inari (Finland)"),
                new Format("4155","Sami, Lule (Norway)"),
                new Format("5179","Sami, Lule (Sweden)"),
                new Format("3131","Sami, Northern (Finland)"),
                new Format("1083","Sami, Northern (Norway)"),
                new Format("2107","Sami, Northern (Sweden)"),
                new Format("8251","Sami, Skolt (Finland)"),
                new Format("6203","Sami, Southern (Norway)"),
                new Format("7227","Sami, Southern (Sweden)"),
                new Format("1103","Sanskrit (India)"),
                new Format("1169","Scottish Gaelic (United Kingdom)"),
                new Format("7194","Serbian (Cyrillic, Bosnia and Herzegovina)"),
                new Format("12314","Serbian (Cyrillic, Montenegro)"),
                new Format("3098","Serbian (Cyrillic, Serbia)"),
                new Format("10266","Serbian (Cyrillic, Serbia) (sr-Cyrl-RS) (10266)"),
                new Format("6170","Serbian (Latin, Bosnia and Herzegovina)"),
                new Format("11290","Serbian (Latin, Montenegro)"),
                new Format("2074","Serbian (Latin, Serbia)"),
                new Format("9242","Serbian (Latin, Serbia) (sr-Latn-RS) (9242)"),
                new Format("1132","Sesotho sa Leboa (South Africa)"),
                new Format("1074","Setswana (South Africa)"),
                new Format("1115","Sinhala (Sri Lanka)"),
                new Format("1051","Slovak (Slovakia)"),
                new Format("1060","Slovenian (Slovenia)"),
                new Format("11274","Spanish (Argentina)"),
                new Format("16394","Spanish (Bolivia)"),
                new Format("13322","Spanish (Chile)"),
                new Format("9226","Spanish (Colombia)"),
                new Format("5130","Spanish (Costa Rica)"),
                new Format("7178","Spanish (Dominican Republic)"),
                new Format("12298","Spanish (Ecuador)"),
                new Format("17418","Spanish (El Salvador)"),
                new Format("4106","Spanish (Guatemala)"),
                new Format("18442","Spanish (Honduras)"),
                new Format("2058","Spanish (Mexico)"),
                new Format("19466","Spanish (Nicaragua)"),
                new Format("6154","Spanish (Panama)"),
                new Format("15370","Spanish (Paraguay)"),
                new Format("10250","Spanish (Peru)"),
                new Format("20490","Spanish (Puerto Rico)"),
                new Format("3082","Spanish (Spain)"),
                new Format("21514","Spanish (United States)"),
                new Format("14346","Spanish (Uruguay)"),
                new Format("8202","Spanish (Venezuela)"),
                new Format("2077","Swedish (Finland)"),
                new Format("1053","Swedish (Sweden)"),
                new Format("1114","Syriac (Syria)"),
                new Format("1064","Tajik (Cyrillic) (Tajikistan)"),
                new Format("2143","Tamazight (Latin) (Algeria)"),
                new Format("1097","Tamil (India)"),
                new Format("1092","Tatar (Russia)"),
                new Format("1098","Telugu (India)"),
                new Format("1054","Thai (Thailand)"),
                new Format("1105","Tibetan (People\'s Republic of China)"),
                new Format("1055","Turkish (Turkey)"),
                new Format("1090","Turkmen (Turkmenistan)"),
                new Format("1152","Uighur (People\'s Republic of China)"),
                new Format("1058","Ukrainian (Ukraine)"),
                new Format("1070","Upper Sorbian (Germany)"),
                new Format("1056","Urdu (Islamic Republic of Pakistan)"),
                new Format("2115","Uzbek (Cyrillic, Uzbekistan)"),
                new Format("1091","Uzbek (Latin, Uzbekistan)"),
                new Format("1066","Vietnamese (Vietnam)"),
                new Format("1106","Welsh"),
                new Format("1160","Wolof (Senegal)"),
                new Format("1076","Xhosa"),
                new Format("1157","Yakut (Russia)"),
                new Format("1144","Yi (People\'s Republic of China)"),
                new Format("1130","Yoruba (Nigeria)"),
                new Format("1077","Zulu")
            };
        }
        #endregion

        /// <summary>
        /// Sends the user's attribute collection as a melvora.UserSettings update keyed by the user
        /// id. A null user, or one whose collection is empty, makes no call to the service.
        /// </summary>
        public void UpdateSystemUser(CrmUser user)
        {
            if (user != null)
            {
                var userSettings = new melvora.UserSettings
                {
                    Attributes = user.Attributes
                };
                if (!userSettings.Attributes.Count.Equals(0))
                {
                    // The id is set only once an update will be sent, so it identifies the user's
                    // settings row for this request.
                    userSettings.Id = user.Id;
                    // Update writes only the attributes present in the collection; settings not
                    // included keep their stored values.
                    _service.Update(userSettings);
                }
            }
        }
    }
}
