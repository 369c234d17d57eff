// Help page of the VGServer public service (GET /help): the page's Vue application. GetToken posts
// the user name and password to VG/Token/GetToken and keeps the token, which the samples of the
// operations that need one show (VGHasToken) and append as ?vgtoken=.
new Vue({
    el: '#app',
    data: { username: '', password: '', VGToken: '' },
    computed: {
        VGHasToken: function () { return this.VGToken.length > 0; }
    },
    methods: {
        GetToken: function () {
            var self = this;
            $.ajax({
                url: '/VG/Token/GetToken',
                method: 'POST',
                contentType: 'application/x-www-form-urlencoded',
                data: $.param({ username: self.username, password: self.password }),
                dataType: 'text'
            }).done(function (text) {
                // The service answers with the token as a serialized string (XML) or JSON.
                var token = text;
                if (text.charAt(0) === '<') token = $($.parseXML(text)).text();
                else if (text.charAt(0) === '"') token = JSON.parse(text);
                self.VGToken = token;
            }).fail(function (xhr) {
                self.VGToken = '';
                alert('Authentication failed (' + xhr.status + ')');
            });
        }
    }
});
