#!/usr/bin/env python3
"""Stand-in for the cloud-drive service (and its weather and joke sites), which cannot be reached here.

An HTTP proxy on 127.0.0.1: the program's proxy setting points at it, and it answers each request by
host and query from its own state, seeded from seed.json beside it. The contract it follows is
../shared/drive-service.md; each reply shape that a line of the program parses is noted next to the code
that answers it.  Usage: drive.py PORT [SEED]  (PORT 0: a free port; the port is the first line printed).
"""
import hashlib
import json
import os
import random
import sys
import threading
import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, quote

SIGN_SECRET = "YOUR_SIGN_SECRET"  # the secret collectSourcesEnforce_2_oneThread signs uploads with
PAGE_SIZE = 3
WEATHER = ["晴，12~20℃，东风2级", "多云，8~15℃，北风3级", "小雨，10~14℃，微风"]
JOKES = ["我不是胖，只是瘦得不明显。", "早起的虫儿被鸟吃。", "钱不是问题，问题是没钱。"]


class Drive:
    def __init__(self, seed):
        self.lock = threading.Lock()
        self.accounts = {a["account"]: dict(a, picked=0) for a in seed["accounts"]}
        self.folders = [dict(f) for f in seed["folders"]]
        self.files = [dict(f, marked=False, renewed="") for f in seed["files"]]
        self.sessions = {}        # token -> account
        self.daily = set()        # (account, what, day)
        self.requests = []        # pending friend requests: {nid, from, to}
        self.friends = set()      # frozenset of two accounts
        self.next_id = 9000

    def new_id(self):
        self.next_id += 1
        return str(self.next_id)

    def by_user_id(self, user_id):
        return next((a for a in self.accounts.values() if a["user_id"] == user_id), None)

    def once_a_day(self, account, what):
        key = (account, what, datetime.date.today().isoformat())
        if key in self.daily:
            return False
        self.daily.add(key)
        return True

    def owns_folder(self, account, aid, cid):
        # aid "0" with cid "0" is the client's default, the space root; the space itself is aid "1", cid "0".
        if cid == "0":
            return aid in ("0", "1")
        return aid == "1" and any(f["cid"] == cid and f["owner"] == account for f in self.folders)

    def copy_file(self, source, account, cid, name=None):
        new = dict(source, id=self.new_id(), owner=account, cid=cid, name=name or source["name"],
                   pick_code="%s%s" % (account.replace("_", ""), self.next_id), shared=False,
                   banned=False, marked=False, renewed="", time=datetime.date.today().isoformat())
        self.files.append(new)
        return new


def state(ok, **more):
    return json.dumps(dict(state=ok, **more), separators=(",", ":"))


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    drive = None

    def log_message(self, fmt, *args):
        print("%s %s" % (self.command, self.path), flush=True)

    def do_GET(self):
        self.answer(b"")

    def do_POST(self):
        self.answer(self.rfile.read(int(self.headers.get("Content-Length") or 0)))

    def answer(self, body):
        url = urlsplit(self.path)
        host = url.hostname or ""
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        cookies = dict(c.strip().split("=", 1) for c in (self.headers.get("Cookie") or "").split(";") if "=" in c)
        self.set_cookie = None
        with self.drive.lock:
            account = self.drive.sessions.get(cookies.get("UID"))
            reply = route(self.drive, host, url.path, query, body.decode("utf-8", "replace"), account, self)
        if reply is None:
            self.send_error(404)
            return
        text, encoding = reply if isinstance(reply, tuple) else (reply, "utf-8")
        data = text.encode(encoding)
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=" + encoding)
        self.send_header("Content-Length", str(len(data)))
        if self.set_cookie:
            self.send_header("Set-Cookie", "UID=%s; Domain=.115.com; Path=/" % self.set_cookie)
        self.end_headers()
        self.wfile.write(data)


def form(body):
    # The login body's account and password are URL-encoded (HttpUtility.UrlEncode).
    return {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}


def route(d, host, path, q, body, account, handler):
    today = datetime.date.today().isoformat()
    me = d.accounts.get(account)
    if host == "passport.115.com":                                       # 1 login
        f = form(body)
        user = d.accounts.get(f.get("login[account]"))
        if user is None or user["password"] != f.get("login[passwd]"):
            return "<html><body>帐号或密码错误</body></html>"
        token = hashlib.sha1(os.urandom(16)).hexdigest()
        d.sessions[token] = user["account"]
        handler.set_cookie = token
        return "<html><body>登录成功</body></html>"
    if host == "u.115.com":
        if path.startswith("/file/"):                                     # 5 file page
            return file_page(d, path[len("/file/"):])
        if me is None:
            return "<html><body>请先登录</body></html>"
        ct, ac = q.get("ct"), q.get("ac")
        if ac == "my" and ct is None:                                     # 2 account page
            return account_page(d, me)
        if ct == "frame":                                                 # 3 frame
            # filter_115_getSpacetoken: ct=ajax_user&ac=pick_space&token=(.*?)";
            return '<script>var pick = "/?ct=ajax_user&ac=pick_space&token=%s";</script>' % space_token(me)
        if ct == "ajax_user" and ac == "pick_space":                      # 4 space pick
            if q.get("token") != space_token(me) or not d.once_a_day(account, "space"):
                return '{"state":false,"picked":"0"}'
            picked = random.randint(10, 100)
            me["picked"] += picked
            # getSpaceControl splits on ',' and reads "picked" from field 2.
            return '{"state":true,"picked":"%dMB"}' % picked
        if ct == "ajax_file" and ac == "collect":                         # 7 collect
            owner = d.by_user_id(q.get("user_id"))
            source = next((f for f in d.files if owner and f["owner"] == owner["account"] and f["id"] == q.get("tid")), None)
            if source is None or source["banned"] or not d.owns_folder(account, q.get("aid"), q.get("cid")):
                return state(False)
            d.copy_file(source, account, q.get("cid"))
            return state(True)
        if ct == "ajax_file" and ac == "delete_file":                     # 10 delete
            found = [f for f in d.files if f["owner"] == account and f["id"] == q.get("tid")]
            for f in found:
                d.files.remove(f)
            return state(bool(found))
        if ct == "file" and ac == "userfile":                             # 11 folder pages
            return folder_page(d, account, q.get("aid", "1"), q.get("cid", "0"), int(q.get("page", "1")))
        if ct == "ajax_file" and ac == "share":                           # 12 share / renew
            if q.get("is_batch") == "1":
                marked = [f for f in d.files if f["owner"] == account and f["marked"]]
                due = [f for f in marked if f["renewed"] != today]
                for f in marked:
                    f["marked"] = False
                for f in due:
                    f["renewed"], f["shared"] = today, True
                if due:
                    return state(True, renewed=len(due))
                return state(False, msg="today" if marked else "none")
            tids = (q.get("tid") or "").split(",")
            found = [f for f in d.files if f["owner"] == account and f["cid"] == q.get("cid") and f["id"] in tids]
            for f in found:
                f["marked"] = True
            return state(bool(found))
        return None
    if host == "lb.u.115.com":                                            # 6 instant upload
        return upload(d, {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()})
    if host == "uapi.115.com":                                            # 8 download addresses
        f = next((f for f in d.files if f["pick_code"] == q.get("pickcode")), None)
        if f is None or f["banned"]:
            return state(False)
        key = hashlib.md5((f["pick_code"] + today).encode()).hexdigest()[:16]
        # filter_115_realdownloadurl: {Url:(.*?)} after quotes, ",UrlKey...gif" and "\/" are removed.
        urls = ['{"Url":"http:\\/\\/%s.dl.115.com\\/%s?file=%s&key2=%s","UrlKey":"%s.gif"}'
                % (line, f["pick_code"], quote(f["name"]), key, key) for line in ("dx", "wt", "bf")]
        return '{"state":true,"data":[%s]}' % ",".join(urls)
    if host == "tool.114la.com":                                          # 17 weather (plain text)
        return "%s %s" % (today, WEATHER[datetime.date.today().toordinal() % len(WEATHER)])
    if host == "hengaoxiao.com":                                          # 17 jokes, GB2312 as useJoke reads it
        return random.choice(JOKES), "gb2312"
    if me is None:
        return state(False, msg="not logged in") if host in ("q.115.com", "lab.115.com", "open.115.com", "msg.115.com") else \
            ("<html><body>请先登录</body></html>" if host == "my.115.com" else None)
    if host == "q.115.com" and path.startswith("/ajax_request/sign_in"):  # 14 circle sign-in
        return state(d.once_a_day(account, "sign_in"))
    if host == "lab.115.com" and q.get("ac") == "app":                    # 15 app market
        return state(True)
    if host == "open.115.com" and q.get("app_id") in ("11", "14"):        # 16 app page, add to desktop
        return state(True, app_id=q.get("app_id"))
    if host == "my.115.com":
        if q.get("ct") is None:                                           # 18 personal centre
            # filter_115_getUserName: the first <b>(.*?)</b>
            return "<html><body><div class=\"user\"><b>%s</b> 的个人中心</div></body></html>" % me["name"]
        friend = d.by_user_id(q.get("friend_id"))
        if q.get("ac") == "add_friend":                                   # 19 add friend
            if friend is None or friend["account"] == account:
                return state(False)
            d.requests.append({"nid": d.new_id(), "from": account, "to": friend["account"]})
            return state(True)
        if q.get("ac") == "delele_friend_ajax":                           # 22 delete friend
            pair = frozenset((account, friend["account"])) if friend else None
            if pair not in d.friends:
                return state(False)
            d.friends.discard(pair)
            return state(True)
    if host == "msg.115.com":
        if q.get("c") == "active":                                        # 20 messages
            # filter_115_getNid: <p>.*?nid=([0-9]*).*?>[^<]*?NAME
            return "<html><body>%s</body></html>" % "".join(
                '<p><a href="?nid=%s&fid=%s">%s 请求加你为好友</a></p>' % (r["nid"], d.accounts[r["from"]]["user_id"], r["from"])
                for r in d.requests if r["to"] == account)
        if q.get("ac") == "add_friend":                                   # 21 agree
            f = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
            requester = d.by_user_id(f.get("fid"))
            request = next((r for r in d.requests if r["nid"] == f.get("nid") and r["to"] == account
                            and requester and r["from"] == requester["account"]), None)
            if request is None:
                return state(False)
            d.requests.remove(request)
            d.friends.add(frozenset((account, request["from"])))
            return state(True)
    return None


def space_token(me):
    return hashlib.md5(("space" + me["account"]).encode()).hexdigest()


def account_page(d, me):
    # login_1/login_2 test Contains("<i>"+U+"</i>"); filter_115_userId: USER_ID = '(.*?)';
    # filter_115_fileMessages_root: name:(.*?)aid:([0-9])cid:([_0-9]*)pid:([0-9]) (commas and quotes removed);
    # filter_115_fileMessages_sub: pid:..cid:..name:..aid:(one digit)is_share:(one digit)category_file_count:..pick_code:(.*?)}
    folders = [f for f in d.folders if f["owner"] == me["account"]]
    subs = ",".join(
        '{"pid":"%s","cid":"%s","name":"%s","aid":"1","is_share":"%d","category_file_count":"%d","pick_code":"%s"}'
        % (f["pid"], f["cid"], f["name"], any(x["shared"] for x in d.files if x["cid"] == f["cid"]),
           sum(1 for x in d.files if x["cid"] == f["cid"]), "fold" + f["cid"]) for f in folders)
    return ("<html><body><div class=\"user\"><i>%s</i></div>\n<script>\nvar USER_ID = '%s';\n"
            "var SPACES = [{\"name\":\"%s\",\"aid\":\"1\",\"cid\":\"0\",\"pid\":\"1\"}];\nvar FOLDERS = [%s];\n"
            "</script></body></html>") % (me["account"], me["user_id"], me["space"], subs)


def file_page(d, pick_code):
    # filter_115_detailMessages: the keys in this order, time and sha1 in double quotes.
    f = next((f for f in d.files if f["pick_code"] == pick_code), None)
    if f is None:
        return "<html><body>文件不存在</body></html>"
    owner = d.accounts[f["owner"]]
    return ("<html><body><script>var FILE = { user_id: '%s', pick_code: '%s', file_id: '%s', is_temp: '1', "
            "file_name: '%s', file_size: '%s', time: \"%s\", sha1: \"%s\", referer: 'http://u.115.com/file/%s', "
            "desc: '%s' };</script></body></html>") % (owner["user_id"], f["pick_code"], f["id"], f["name"], f["size"],
                                                     f["time"], f["sha1"], f["pick_code"], f["name"])


def folder_page(d, account, aid, cid, page):
    # filter_115_cidFileSourcesMessages (aid "0" puts pick_time before filesize);
    # filter_115_cidFileSourcesNextPageMessages: <a href='([^']*?)' class='nextprev'>下一页
    files = [f for f in d.files if f["owner"] == account and f["cid"] == cid]
    shown = files[(page - 1) * PAGE_SIZE: page * PAGE_SIZE]
    rows = []
    for f in shown:
        ext = f["name"].rsplit(".", 1)[-1]
        if aid == "0":
            rows.append('<input type="checkbox" value="%s" filename="%s" filetype="%s" pick_time="%d" filesize="%s" pickcode="%s" time="%s" sha1="%s" />'
                        % (f["id"], f["name"], ext, f["shared"], f["size"], f["pick_code"], f["time"], f["sha1"]))
        else:
            rows.append('<input type="checkbox" value="%s" filename="%s" filetype="%s" filesize="%s" pickcode="%s" pick_time="%d" time="%s" sha1="%s" />'
                        % (f["id"], f["name"], ext, f["size"], f["pick_code"], f["shared"], f["time"], f["sha1"]))
    if page * PAGE_SIZE < len(files):
        rows.append("<a href='?ct=file&ac=userfile&aid=%s&cid=%s&page=%d' class='nextprev'>下一页</a>" % (aid, cid, page + 1))
    return "<html><body>\n%s\n</body></html>" % "\n".join(rows)


def upload(d, f):
    # The reply holds is_need_upload when accepted (collectSourcesEnforce_2_oneThread) and <pick_code> (filter_115_getpickcode).
    refused = "<?xml version=\"1.0\"?><root><state>0</state></root>"
    user = d.by_user_id(f.get("user_id", ""))
    sha1 = f.get("file_sha1", "")
    expected = hashlib.sha1((sha1 + f.get("user_id", "") + SIGN_SECRET).encode()).hexdigest().upper()
    if user is None or f.get("rsa") != expected or not d.owns_folder(user["account"], f.get("aid"), f.get("cid")):
        return refused
    source = next((x for x in d.files if x["sha1"].lower() == sha1.lower() and x["size"] == f.get("file_size")), None)
    if source is None:
        return refused
    new = d.copy_file(source, user["account"], f.get("cid"), f.get("file_name") or None)
    return ("<?xml version=\"1.0\"?><root><is_need_upload>0</is_need_upload><file_id>%s</file_id>"
            "<pick_code>%s</pick_code></root>") % (new["id"], new["pick_code"])


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 0
    seed = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "seed.json")
    with open(seed, encoding="utf-8") as f:
        Handler.drive = Drive(json.load(f))
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
