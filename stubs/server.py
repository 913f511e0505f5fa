#!/usr/bin/env python3
"""Stand-in for the company's royalty API, the state mines portal and the Rajasthan SSO / eRawanna pages.

Usage: server.py PORT DATA.json  (listens on 127.0.0.1:PORT)
- GET /api/GetGovRoyaltyData.ashx: apiname=GovRoyaltyData lists the pending passes of a lease and type,
  apiname=Update&Id=N marks pass N done; both check the data file's API account (HTTP 401 otherwise).
- /mines/...: login, notices, lease dashboard and the two pass forms, with the element ids the program uses.
- /sso/...: SSO login (a second login of an SSO ID asks to close its open session), applications, the menu
  and the eRawanna page.
- Every field a browser fills is posted back to POST /stub/field; GET /stub/values shows the last value of
  each field and the ids of the passes marked done, so a run can be read back.
"""
import html
import json
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = json.load(open(sys.argv[2]))
ACCOUNT = DATA["portal"]
DONE, FIELDS, SESSIONS = [], {}, set()  # SESSIONS: the SSO IDs logged in

# posts every change of a field back to the server, in order
READ_BACK = """<script>
function post(e) {
  var x = new XMLHttpRequest();
  x.open('POST', '/stub/field', false);
  x.send(JSON.stringify({id: e.id, value: e.type == 'checkbox' ? String(e.checked) : e.value}));
}
document.addEventListener('input', function (ev) { post(ev.target); }, true);
document.addEventListener('change', function (ev) { post(ev.target); }, true);
</script>"""

P = "ContentPlaceHolder1_cnt_"
NOTICES = ["Button3", "btnUpdateLater_QL", "btnUpdateLater_ST", "Button17", "Button10", "btnResubmitLater_ST"]
# the fields of each pass form: (id, list of the account's options for a select, or "check", or None for text)
MASTER = [(P + "ddlGrade", "grades"), (P + "txtWeight", None), (P + "chkToDestination", "check"),
          (P + "ddlDistrict", "districts"), (P + "ddlBlock", "talukas"), (P + "ddlVillage", "villages"),
          (P + "txtToDestination", None), (P + "txtToMobNo", None), (P + "chkotherstate", "check"),
          (P + "ddlotherstate", "states"), (P + "ddlotherstatedistrict", "districts"),
          (P + "ddlotherstatetaluka", "talukas"), (P + "txtotherstatevillage", None),
          (P + "ddlWeighBridge", "weighbridges"), (P + "txtDriver", None), (P + "txtLicenceNumber", None),
          (P + "txtTransporterName", None), (P + "ddlVehicleNumber", "vehicles"),
          (P + "ddlBarcodeRange", "barcodes"), (P + "txtBarcode", None), (P + "txtTotalDistance", None)]
TRANSACTION = [(P + "ddlGrade", "grades"), (P + "chkBuyer", "check"), (P + "ddlDistrict", "districts"),
               (P + "ddlBlock", "talukas"), (P + "ddlVillage", "villages"), (P + "txtOtherBuyer", None),
               (P + "txtToMobNo", None), (P + "txtAddress", None), (P + "chkotherstate", "check"),
               (P + "ddlotherstate", "states"), (P + "txtotherstatedistrict", None),
               (P + "txtotherstatetaluka", None), (P + "txtotherstatevillage", None),
               ("ctl00_" + P + "ddlWeighBridge", "weighbridges"), (P + "ddlBarcodeRange", "barcodes"),
               (P + "txtBarcode", None), (P + "txtWeight", None), (P + "ddlVehicleNumber", "vehicles"),
               (P + "txtDriver", None), (P + "txtLicenceNumber", None), (P + "txtTransporterName", None),
               (P + "txtTotalDistance", None)]

AUTOCOMPLETE = """<ul class="ui-autocomplete" id="list"></ul>
<script>
var vehicles = %s, box = document.getElementById('txtVehicleNo'), list = document.getElementById('list');
box.addEventListener('input', function () {
  list.innerHTML = '';
  vehicles.filter(function (v) { return box.value && v.toLowerCase().indexOf(box.value.toLowerCase()) >= 0; })
    .forEach(function (v) {
      var li = document.createElement('li'), a = document.createElement('a');
      li.className = 'ui-menu-item'; a.textContent = v; a.href = '#';
      a.onclick = function () { box.value = v; post(box); list.innerHTML = ''; return false; };
      li.appendChild(a); list.appendChild(li);
    });
});
</script>"""


def page(body):
    return "<!DOCTYPE html><html><body>%s%s</body></html>" % (READ_BACK, body)


def field(name, kind):
    if kind == "check":
        return '<label><input type="checkbox" id="%s"> %s</label><br>' % (name, name)
    if kind:
        options = "".join("<option>%s</option>" % html.escape(o) for o in ["-Select-"] + ACCOUNT[kind])
        return '%s <select id="%s">%s</select><br>' % (name, name, options)
    return '%s <input type="text" id="%s"><br>' % (name, name)


def menu(button, link, href):
    return ('<button type="button" id="ctl00_%srptLeaseDashboard_%s_BtnLoginModule" onclick="this.nextSibling.'
            'style.display=\'block\'">%s</button><div style="display:none"><a href="%s">%s</a></div>'
            % (P, button, link, href, link))


def sso_login(user="", open_session=False):
    """The SSO login page; for an account whose session is open elsewhere it asks for a new session."""
    prompt = ('This SSO ID is logged in elsewhere. <label><input type="checkbox" id="cpBody_cbx_newsession" '
              'name="newsession"> Close it and start a new session</label><br>' if open_session else '')
    return page('<form method="post">%sSSO ID <input id="cpBody_txt_Data1" name="user" value="%s"><br>'
                'Password <input type="password" id="cpBody_txt_Data2" name="password"><br>'
                'Captcha <input id="cpBody_ssoCaptcha_txtCaptcha"><br>'
                '<input type="submit" id="cpBody_btn_LDAPLogin" value="Login"></form>' % (prompt, html.escape(user)))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def send(self, status, body, kind="text/html", location=None, cookie=None):
        data = body.encode()
        self.send_response(status)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        if location:
            self.send_header("Location", location)
        if cookie:
            self.send_header("Set-Cookie", "user=%s; Path=/" % cookie)
        self.end_headers()
        self.wfile.write(data)

    def logged_in(self):
        return ("user=%s" % ACCOUNT["username"]) in self.headers.get("Cookie", "")

    def do_GET(self):
        url = urllib.parse.urlparse(self.path)
        query = {k: v[0] for k, v in urllib.parse.parse_qs(url.query).items()}
        path = url.path
        if path == "/api/GetGovRoyaltyData.ashx":
            return self.api(query)
        if path == "/stub/values":
            return self.send(200, json.dumps({"fields": FIELDS, "done": DONE}), "application/json")
        if path == "/mines/login":
            return self.send(200, page(
                '<form method="post">User <input id="txtLoginUserName" name="user"><br>'
                'Password <input type="password" id="txtLoginPassword" name="password"><br>'
                'Mobile <input id="MobileNumber" name="mobile"><br>Captcha <input id="txtCaptcha"><br>'
                '<input type="submit" id="LoginButton" value="Login"></form>'))
        if path == "/sso/login":
            return self.send(200, sso_login())
        if not self.logged_in():
            return self.send(302, "", location="login")
        if path == "/mines/home":
            notices = "".join('<button type="button" id="ctl00_%s%s">%s</button>' % (P, n, n) for n in NOTICES)
            return self.send(200, page(notices + "<hr>" + menu("ctl00", "Master", "master") +
                                       menu("ctl01", "Transaction", "transaction")))
        if path == "/mines/master":
            return self.send(200, page('<a id="LinkButton1" href="form?f=master">DC Pass</a>'))
        if path == "/mines/transaction":
            return self.send(200, page('<a id="lnkDCPass" href="form?f=transaction">DC Pass</a>'))
        if path == "/mines/form":
            fields = MASTER if query.get("f") == "master" else TRANSACTION
            return self.send(200, page("<form>%s</form>" % "".join(field(n, k) for n, k in fields)))
        if path == "/sso/apps":
            return self.send(200, page('<a id="cpBody_dlApplications_LinkButton2_0" href="home">Mines</a>'))
        if path == "/sso/home":
            return self.send(200, page(
                '<div class="mega-dropdown" onclick="this.lastChild.style.display=\'block\'">Services'
                '<div style="display:none"><a href="erawana">eRawanna</a></div></div>'))
        if path == "/sso/erawana":
            return self.send(200, page('Vehicle <input id="txtVehicleNo"><br>Net weight <input id="netWeight">' +
                                       AUTOCOMPLETE % json.dumps(ACCOUNT["vehicles"])))
        self.send(404, "not found", "text/plain")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
        path = urllib.parse.urlparse(self.path).path
        if path == "/stub/field":
            posted = json.loads(body)
            FIELDS[posted["id"]] = posted["value"]
            return self.send(200, "{}", "application/json")
        form = {k: v[0] for k, v in urllib.parse.parse_qs(body).items()}
        if path in ("/mines/login", "/sso/login"):
            ok = form.get("user") == ACCOUNT["username"] and form.get("password") == ACCOUNT["password"]
            if path == "/mines/login":
                ok = ok and form.get("mobile") == ACCOUNT["mobile"]
            if not ok:
                return self.do_GET()
            if path == "/sso/login":
                if form["user"] in SESSIONS and form.get("newsession") != "on":
                    return self.send(200, sso_login(form["user"], True))
                SESSIONS.add(form["user"])
            FIELDS.clear()
            return self.send(302, "", location="home" if path == "/mines/login" else "apps",
                             cookie=ACCOUNT["username"])
        self.send(404, "not found", "text/plain")

    def api(self, query):
        account = DATA["api"]
        if any(query.get(k) != account[k] for k in ("USERNAME", "PASSWORD", "AUTHPASSWORD")):
            return self.send(401, json.dumps({"statuscode": "401", "message": "Unauthorized"}), "application/json")
        if query.get("apiname") == "GovRoyaltyData":
            passes = [{k: v for k, v in p.items() if k not in ("LeaId", "Type")} for p in DATA["passes"]
                      if str(p["LeaId"]) == query.get("LeaId") and p["Type"] == query.get("Type")
                      and p["GDCP_Id"] not in DONE]
            passes.sort(key=lambda p: p.get("GDCP_CreatedDate", ""))
            return self.send(200, json.dumps({"statuscode": "200", "message": "Success", "data": passes,
                                              "count": len(passes)}), "application/json")
        if query.get("apiname") == "Update" and any(str(p["GDCP_Id"]) == query.get("Id") for p in DATA["passes"]):
            DONE.append(int(query["Id"]))
            return self.send(200, json.dumps({"statuscode": "200", "message": "Updated"}), "application/json")
        self.send(404, json.dumps({"statuscode": "404", "message": "No such pass"}), "application/json")

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
